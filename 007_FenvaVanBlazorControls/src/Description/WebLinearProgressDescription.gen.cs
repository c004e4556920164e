using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    [DontHide]
    [DontObfuscate]
    public  class WebLinearProgressDescription : WebProgressBaseDescription
    {
        /// <summary>
        /// Overrides the base name. WebLinearProgress is also the key the constructor and metadata
        /// use.
        /// </summary>
        public override string Type{get{return "WebLinearProgress";}}

        bool _striped; 
        /// <summary>
        /// A plain string. The metadata names TopStart through BottomEnd, but the setter accepts
        /// any value.
        /// </summary>
        string _labelAlign; 

        [ClientName("striped")]
        public bool Striped
        {
            get 
            {
                return  _striped; 
            }
            set 
            {
                _striped = value;
                MarkDirty("Striped");
            }
        }
        
        [ClientName("labelAlign")]
        public string LabelAlign
        {
            get 
            {
                return  _labelAlign; 
            }
            set 
            {
                _labelAlign = value;
                MarkDirty("LabelAlign");
            }
        }
    }

}
