using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    [DontHide]
    [DontObfuscate]
    public  class WebLayoutChangeEventArgsDescription : Description
    {
        public virtual string Type{get{return "WebLayoutChangeEventArgs";}}
        
        WebDockManagerLayoutDescription _detail; 
        
        /// <summary>
        /// Static, so every instance shares it. The alias equals the __qualifiedNameTS name in this
        /// type's metadata.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "LayoutChangeEventArgs";
        
        /// <summary>
        /// Holds a nested description, not a primitive. Its metadata type is
        /// ExportedType:WebDockManagerLayout.
        /// </summary>
        [ClientName("detail")]
        public WebDockManagerLayoutDescription Detail
        {
            get 
            {
                return  _detail; 
            }
            set 
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }

}
