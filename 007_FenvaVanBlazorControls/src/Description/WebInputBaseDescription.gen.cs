using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    /// <summary>
    /// Abstract property bag for input controls. Only subclasses are instantiated, and its metadata
    /// registers no constructor under this name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  abstract class WebInputBaseDescription : Description
    {
        /// <summary>
        /// Subclasses override this. The returned name is also the key their metadata is registered
        /// under, e.g. WebMaskInput.
        /// </summary>
        public virtual string Type{get{return "WebInputBase";}}

        bool _outlined; 
        bool _readOnly; 
        string _placeholder; 
        string _label; 
        bool _disabled; 
        bool _required; 
        /// <summary>
        /// Typed as object because the metadata records its type as Unknown. No check is made on
        /// the assigned value.
        /// </summary>
        object _defaultValue; 
        string _name; 
        bool _invalid; 
        string _inputOcurred; 
        string _focus; 
        string _blur; 

        [ClientName("outlined")]
        public bool Outlined
        {
            get 
            {
                return  _outlined; 
            }
            set 
            {
                _outlined = value;
                // Each setter marks the property dirty under its C# name, not its client name.
                // That name matches the metadata key, and the mark happens even when the value is
                // unchanged.
                MarkDirty("Outlined");
            }
        }
        
        [ClientName("readOnly")]
        public bool ReadOnly
        {
            get 
            {
                return  _readOnly; 
            }
            set 
            {
                _readOnly = value;
                MarkDirty("ReadOnly");
            }
        }
        
        [ClientName("placeholder")]
        public string Placeholder
        {
            get 
            {
                return  _placeholder; 
            }
            set 
            {
                _placeholder = value;
                MarkDirty("Placeholder");
            }
        }
        
        [ClientName("label")]
        public string Label
        {
            get 
            {
                return  _label; 
            }
            set 
            {
                _label = value;
                MarkDirty("Label");
            }
        }
        
        [ClientName("disabled")]
        public bool Disabled
        {
            get 
            {
                return  _disabled; 
            }
            set 
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        
        [ClientName("required")]
        public bool Required
        {
            get 
            {
                return  _required; 
            }
            set 
            {
                _required = value;
                MarkDirty("Required");
            }
        }
        
        [ClientName("defaultValue")]
        public object DefaultValue
        {
            get 
            {
                return  _defaultValue; 
            }
            set 
            {
                _defaultValue = value;
                MarkDirty("DefaultValue");
            }
        }
        
        [ClientName("name")]
        public string Name
        {
            get 
            {
                return  _name; 
            }
            set 
            {
                _name = value;
                MarkDirty("Name");
            }
        }
        
        [ClientName("invalid")]
        public bool Invalid
        {
            get 
            {
                return  _invalid; 
            }
            set 
            {
                _invalid = value;
                MarkDirty("Invalid");
            }
        }
        
        /// <summary>
        /// Event references are held as strings. The backing field drops the Ref suffix, but the
        /// dirty key and metadata key keep it, e.g. InputOcurredRef.
        /// </summary>
        [NativeProperty]
        [ClientName("inputOcurredRef")]
        public string InputOcurredRef
        {
            get 
            {
                return  _inputOcurred; 
            }
            set 
            {
                _inputOcurred = value;
                MarkDirty("InputOcurredRef");
            }
        }
        
        /// <summary>
        /// The metadata for this and BlurRef adds skipWCPrefix, which the InputOcurredRef entry
        /// does not.
        /// </summary>
        [NativeProperty]
        [ClientName("focusRef")]
        public string FocusRef
        {
            get 
            {
                return  _focus; 
            }
            set 
            {
                _focus = value;
                MarkDirty("FocusRef");
            }
        }
        
        [NativeProperty]
        [ClientName("blurRef")]
        public string BlurRef
        {
            get 
            {
                return  _blur; 
            }
            set 
            {
                _blur = value;
                MarkDirty("BlurRef");
            }
        }
    }

}
