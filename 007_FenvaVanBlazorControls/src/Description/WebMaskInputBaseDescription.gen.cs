using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    /// <summary>
    /// Abstract. Its metadata is registered without a constructor, so it cannot be built by name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  abstract class WebMaskInputBaseDescription : WebInputBaseDescription
    {
        /// <summary>
        /// Overrides the input base name, and is itself overridden by WebMaskInputDescription.
        /// </summary>
        public override string Type{get{return "WebMaskInputBase";}}

        string _prompt; 

        [ClientName("prompt")]
        public string Prompt
        {
            get 
            {
                return  _prompt; 
            }
            set 
            {
                _prompt = value;
                MarkDirty("Prompt");
            }
        }
    }

}
