using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    /// <summary>
    /// A concrete masked input. It inherits Prompt and the input base properties, and adds the
    /// mode, value, mask and change reference.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class WebMaskInputDescription : WebMaskInputBaseDescription
    {
        /// <summary>
        /// Overrides WebMaskInputBase. The constructor and the metadata are registered under this
        /// name.
        /// </summary>
        public override string Type{get{return "WebMaskInput";}}

        string _valueMode; 
        string _value; 
        string _mask; 
        string _change; 

        /// <summary>
        /// A plain string. The metadata names Raw and WithFormatting as its values, but the setter
        /// accepts any string.
        /// </summary>
        [ClientName("valueMode")]
        public string ValueMode
        {
            get 
            {
                return  _valueMode; 
            }
            set 
            {
                _valueMode = value;
                MarkDirty("ValueMode");
            }
        }
        
        [ClientName("value")]
        public string Value
        {
            get 
            {
                return  _value; 
            }
            set 
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        
        [ClientName("mask")]
        public string Mask
        {
            get 
            {
                return  _mask; 
            }
            set 
            {
                _mask = value;
                MarkDirty("Mask");
            }
        }
        
        /// <summary>
        /// The backing field is named _change, while the dirty key and metadata key are ChangeRef.
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get 
            {
                return  _change; 
            }
            set 
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
    }

}
