using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    /// <summary>
    /// A list entry whose only property is its selection state.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class WebListItemDescription : Description
    {
        public virtual string Type{get{return "WebListItem";}}

        bool _selected; 

        [ClientName("selected")]
        public bool Selected
        {
            get 
            {
                return  _selected; 
            }
            set 
            {
                _selected = value;
                // Marks the property dirty on every assignment, including setting the same value
                // again.
                MarkDirty("Selected");
            }
        }
    }

}
