using System.Collections.Generic;
using System;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Settings description for the rating control. Max, Step and Value are stored as given, so
    /// nothing here keeps Value within Max or on a Step boundary.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRatingDescription: Description
    {
        private double _max;
        private double _step;
        private string _label;
        private string _valueFormat;
        private double _value;
        private bool _hoverPreview;
        private bool _readOnly;
        private bool _single;
        private bool _allowReset;
        private bool _disabled;
        private object _defaultValue;
        private string _name;
        private bool _invalid;

        private string _change;
        private string _hover;
        public virtual string Type { get { return "WebRating"; } }

        public WebRatingDescription() : base () {}

        /// <summary>
        /// Gets/sets the max value for the rating.
        /// </summary>
        [ClientName("max")]
        public double Max { 
            get { return this._max; } 
            // Every setter in this class marks its property dirty even when the new value equals
            // the old one. A bool explicitly set to false therefore counts as changed, while one
            // never set does not.
            set {
                _max = value; 
                MarkDirty("Max");
            }
        }
        /// <summary>
        /// Gets/sets the step for each value in the rating.
        /// </summary>
        [ClientName("step")]
        public double Step { 
            get { return this._step; } 
            set {
                _step = value; 
                MarkDirty("Step");
            }
        }
        /// <summary>
        /// Gets/sets a label for the rating.
        /// </summary>
        /// <remarks>
        /// The specified label is displayed below each symbol.
        /// </remarks>
        [ClientName("label")]
        public string Label { 
            get { return this._label; } 
            set {
                _label = value; 
                MarkDirty("Label");
            }
        }
        /// <summary>
        /// Gets/sets a label format for the rating.
        /// </summary>
        /// <remarks>
        /// The specified label is displayed below each symbol, if a label format is specified.
        /// You can also use `{0}` to denote the current value in the label.
        /// </remarks>
        [ClientName("valueFormat")]
        public string ValueFormat { 
            get { return this._valueFormat; } 
            set {
                _valueFormat = value; 
                MarkDirty("ValueFormat");
            }
        }
        /// <summary>
        /// Gets/sets the active value of the rating.
        /// </summary>
        [ClientName("value")]
        public double Value { 
            get { return this._value; } 
            set {
                _value = value; 
                MarkDirty("Value");
            }
        }
        /// <summary>
        /// Gets/sets whether the rating symbols will preview the given value when the cursor hovers them.
        /// </summary>
        [ClientName("hoverPreview")]
        public bool HoverPreview { 
            get { return this._hoverPreview; } 
            set {
                _hoverPreview = value; 
                MarkDirty("HoverPreview");
            }
        }
        /// <summary>
        /// Gets/sets whether the rating is read-only.
        /// </summary>
        [ClientName("readOnly")]
        public bool ReadOnly { 
            get { return this._readOnly; } 
            set {
                _readOnly = value; 
                MarkDirty("ReadOnly");
            }
        }
        /// <summary>
        /// Gets/sets whether the rating is in single mode, which changes the symbol appearance.
        /// </summary>
        [ClientName("single")]
        public bool Single { 
            get { return this._single; } 
            set {
                _single = value; 
                MarkDirty("Single");
            }
        }
        /// <summary>
        /// Gets/sets whether to allow resetting the active value by clicking again on the active symbol.
        /// </summary>
        [ClientName("allowReset")]
        public bool AllowReset { 
            get { return this._allowReset; } 
            set {
                _allowReset = value; 
                MarkDirty("AllowReset");
            }
        }
        /// <summary>
        /// Gets/sets whether the rating is disabled (interaction is not allowed).
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled { 
            get { return this._disabled; } 
            set {
                _disabled = value; 
                MarkDirty("Disabled");
            }
        }
        /// <summary>
        /// DefaultValue is an object and its metadata entry is Unknown, so any value is passed on
        /// without a declared type.
        /// </summary>
        [ClientName("defaultValue")]
        public object DefaultValue { 
            get { return this._defaultValue; } 
            set {
                _defaultValue = value; 
                MarkDirty("DefaultValue");
            }
        }
        [ClientName("name")]
        public string Name { 
            get { return this._name; } 
            set {
                _name = value; 
                MarkDirty("Name");
            }
        }
        [ClientName("invalid")]
        public bool Invalid { 
            get { return this._invalid; } 
            set {
                _invalid = value; 
                MarkDirty("Invalid");
            }
        }

        /// <summary>
        /// Event reference name for the "change" event of the WebRating.
        /// </summary>
        [ClientName("changeRef"), NativeProperty ]
        public string ChangeRef
        {
            get { return _change; }
            set
            {
                // ChangeRef holds a reference name rather than a handler. The "EventRef::change"
                // entry links it to the change event, and HoverRef works the same way for hover.
                _change = value;
                MarkDirty("ChangeRef");
            }
        }
        /// <summary>
        /// Event reference name for the "hover" event of the WebRating.
        /// </summary>
        [ClientName("hoverRef"), NativeProperty ]
        public string HoverRef
        {
            get { return _hover; }
            set
            {
                _hover = value;
                MarkDirty("HoverRef");
            }
        }
    }

    public class WebRatingDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

            // The number event-args description is registered as a dependent of the rating, after
            // this table is marked.
            WebNumberEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // type_token then additional type property
            metadata["__qualifiedNameTS"] = "String:Rating";
            // __tagNameWC names the custom element. The value and event-args types in these files
            // carry no tag entry.
            metadata["__tagNameWC"] = "String:igc-rating";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Max"] = "Number:double";
            metadata["Step"] = "Number:double";
            metadata["Label"] = "String";
            metadata["ValueFormat"] = "String";
            metadata["Value"] = "Number:double";
            metadata["HoverPreview"] = "Boolean";
            metadata["ReadOnly"] = "Boolean";
            metadata["Single"] = "Boolean";
            metadata["AllowReset"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["DefaultValue"] = "Unknown";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            // Entries take the form EventRef::name, where name is the browser event the reference
            // is bound to.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["HoverRef"] = "EventRef::hover";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Register may run more than once for a context. The constructor and table are handed
            // over on each call, while dependents are registered only when the check in
            // EnsureMetadata lets them through.
            context.RegisterDescriptionConstructor("WebRating", () => { return new WebRatingDescription(); });
            context.Register("WebRating", _metadata);
        }
    }

    
    [DontObfuscate]
    public class WebRatingDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The module registers only the rating itself. Its dependents come in through
            // EnsureMetadata.
            WebRatingDescriptionMetadata.Register(context);
        }
    }
}
