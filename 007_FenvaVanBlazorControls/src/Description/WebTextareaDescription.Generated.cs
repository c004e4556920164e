#pragma warning disable CS1591

using System;
#nullable enable
#pragma warning disable IDE1006
namespace FenvaVan.Blazor.Controls.Description {

    /// <summary>
    /// Textarea Description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTextareaDescription : Description
    {
        /// <summary>
        /// Hides the base Type with "WebTextarea", the same key under which
        /// WebTextareaDescriptionMetadata.Register registers the constructor and metadata, so the
        /// three strings must stay equal.
        /// </summary>
        public new virtual string Type { get { return "WebTextarea"; } }
        /// <summary>
        /// Fields start at their defaults (null, 0, false), and nothing is marked dirty until a
        /// setter runs. A MaxLength or Rows that reads 0 therefore does not tell an unset value
        /// from an explicit 0.
        /// </summary>
        private string? _autocomplete;
        private string? _autocapitalize;
        private string? _inputMode;
        private string? _label;
        private double _maxLength;
        private double _minLength;
        private bool _outlined;
        private string? _placeholder;
        private bool _readOnly;
        private string? _resize;
        private double _rows;
        private string? _value;
        private bool _spellcheck;
        private string? _wrap;
        private bool _validateOnly;
        private bool _disabled;
        private bool _required;
        private object? _defaultValue;
        private string? _name;
        private bool _invalid;
        /// <summary>
        /// The event fields drop the Ref suffix that their properties carry. MarkDirty and the
        /// metadata use the property name, not the field name.
        /// </summary>
        private string? _input;
        private string? _change;
        private string? _focus;
        private string? _blur;

        /// <summary>
        /// Gets or sets the autocomplete attribute to be specified for the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("autocomplete")]
        public string? Autocomplete
        {
            get
            {
                return _autocomplete;
            }
            set
            {
                // Every setter stores the value first and then marks the C# property name dirty,
                // even when the new value equals the old one. The name must match a key in
                // FillMetadata, not the ClientName.
                _autocomplete = value;
                MarkDirty("Autocomplete");
            }
        }

        /// <summary>
        /// Gets or sets the autocapitalize attribute to be specified for the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("autocapitalize")]
        public string? Autocapitalize
        {
            get
            {
                return _autocapitalize;
            }
            set
            {
                _autocapitalize = value;
                MarkDirty("Autocapitalize");
            }
        }

        /// <summary>
        /// Gets or sets the inputMode attribute to be specified for the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("inputMode")]
        public string? InputMode
        {
            get
            {
                return _inputMode;
            }
            set
            {
                _inputMode = value;
                MarkDirty("InputMode");
            }
        }

        /// <summary>
        /// Gets or sets the label content of the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("label")]
        public string? Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
                MarkDirty("Label");
            }
        }

        /// <summary>
        /// Gets or sets the maximum allowed value length for the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("maxLength")]
        public double MaxLength
        {
            get
            {
                return _maxLength;
            }
            set
            {
                // Stored as a double with no range check and no comparison with MinLength. The two
                // limits are kept independently.
                _maxLength = value;
                MarkDirty("MaxLength");
            }
        }

        /// <summary>
        /// Gets or sets the minimum allowed value length for the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("minLength")]
        public double MinLength
        {
            get
            {
                return _minLength;
            }
            set
            {
                _minLength = value;
                MarkDirty("MinLength");
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating if the textarea will be outlined
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("outlined")]
        public bool Outlined
        {
            get
            {
                return _outlined;
            }
            set
            {
                _outlined = value;
                MarkDirty("Outlined");
            }
        }

        /// <summary>
        /// Gets or sets the start hint/placeholder text of the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("placeholder")]
        public string? Placeholder
        {
            get
            {
                return _placeholder;
            }
            set
            {
                _placeholder = value;
                MarkDirty("Placeholder");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the textarea should be read only
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("readOnly")]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
                MarkDirty("ReadOnly");
            }
        }

        /// <summary>
        /// Controls the resize behavior of the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("resize")]
        public string? Resize
        {
            get
            {
                return _resize;
            }
            set
            {
                _resize = value;
                MarkDirty("Resize");
            }
        }

        /// <summary>
        /// Gets or sets the visible height of the textarea in lines
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("rows")]
        public double Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                _rows = value;
                MarkDirty("Rows");
            }
        }

        /// <summary>
        /// Gets or sets the value of the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("value")]
        public string? Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// Gets or sets the spellcheck attribute to be specified for the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("spellcheck")]
        public bool Spellcheck
        {
            get
            {
                return _spellcheck;
            }
            set
            {
                _spellcheck = value;
                MarkDirty("Spellcheck");
            }
        }

        /// <summary>
        /// Determines how the text inside the textarea component will wrap upon submission
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("wrap")]
        public string? Wrap
        {
            get
            {
                return _wrap;
            }
            set
            {
                _wrap = value;
                MarkDirty("Wrap");
            }
        }

        /// <summary>
        /// Gets or sets whether the textarea validation UI should be suppressed
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("validateOnly")]
        public bool ValidateOnly
        {
            get
            {
                return _validateOnly;
            }
            set
            {
                _validateOnly = value;
                MarkDirty("ValidateOnly");
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating if the textarea is disabled
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the textarea is required to have a non-empty value
        /// Note: this property should not be used in tandem with the validateOnly property
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("required")]
        public bool Required
        {
            get
            {
                return _required;
            }
            set
            {
                // The validateOnly note in the summary is not enforced here. Both flags can be
                // set, and both are marked dirty.
                _required = value;
                MarkDirty("Required");
            }
        }

        /// <summary>
        /// Gets or sets the defaultValue of the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("defaultValue")]
        public object? DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                // Typed as object, with metadata "Unknown", so a value of any type is stored as
                // given.
                _defaultValue = value;
                MarkDirty("DefaultValue");
            }
        }

        /// <summary>
        /// Gets or sets the name of the textarea
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("name")]
        public string? Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// Gets or sets whether the value of the textarea is invalid
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("invalid")]
        public bool Invalid
        {
            get
            {
                return _invalid;
            }
            set
            {
                _invalid = value;
                MarkDirty("Invalid");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("inputRef")]
        public string? InputRef
        {
            get
            {
                return _input;
            }
            set
            {
                // Metadata maps this property to "EventRef::input". The client event name is the
                // part after the double colon.
                _input = value;
                MarkDirty("InputRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("changeRef")]
        public string? ChangeRef
        {
            get
            {
                return _change;
            }
            set
            {
                _change = value;
                MarkDirty("ChangeRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("focusRef")]
        public string? FocusRef
        {
            get
            {
                return _focus;
            }
            set
            {
                _focus = value;
                MarkDirty("FocusRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("blurRef")]
        public string? BlurRef
        {
            get
            {
                return _blur;
            }
            set
            {
                _blur = value;
                MarkDirty("BlurRef");
            }
        }
    }

    /// <summary>
    /// Builds the name-to-type table for WebTextareaDescription and registers it with a
    /// TypeDescriptionContext. It also registers the event-argument types that the textarea's
    /// events carry.
    /// </summary>
    public class WebTextareaDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context. It is filled on the first EnsureMetadata call and never
        /// rebuilt.
        /// </summary>
        private static global::System.Collections.Generic.Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new ();
                FillMetadata(_metadata);
            }
            // A context that has already seen this dictionary gets nothing more from here, so
            // repeated Register calls do not register the event-argument types again.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Marked before the dependencies are registered. A dependency that registers this type
            // back then hits the check above and returns instead of recursing.
            context.MarkSeen(_metadata);
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Each key is either a property name as passed to MarkDirty or a "__" type-level entry.
        /// Each value starts with a type tag, optionally followed by colon-separated arguments;
        /// MaxLength, for example, maps to "Number:double".
        /// </summary>
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:Textarea";
            metadata["__tagNameWC"] = @"String:igc-textarea";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents";
            metadata["Autocomplete"] = @"String";
            metadata["Autocapitalize"] = @"String";
            metadata["InputMode"] = @"String";
            metadata["Label"] = @"String";
            metadata["MaxLength"] = @"Number:double";
            metadata["MinLength"] = @"Number:double";
            metadata["Outlined"] = @"Boolean";
            metadata["Placeholder"] = @"String";
            metadata["ReadOnly"] = @"Boolean";
            // Each "ExportedType:string:" entry comes with an "@stringUnion" and an "@names"
            // entry. The names are separated by semicolons, three here: Vertical, Auto, None.
            metadata["Resize"] = @"ExportedType:string:TextareaResize";
            metadata["Resize@stringUnion"] = @"WebComponents;React";
            metadata["Resize@names"] = @"Vertical;Auto;None";
            metadata["Rows"] = @"Number:double";
            metadata["Value"] = @"String";
            metadata["Spellcheck"] = @"Boolean";
            metadata["Wrap"] = @"ExportedType:string:TextareaWrap";
            metadata["Wrap@stringUnion"] = @"WebComponents;React";
            metadata["Wrap@names"] = @"Soft;Hard;Off";
            metadata["ValidateOnly"] = @"Boolean";
            metadata["Disabled"] = @"Boolean";
            metadata["Required"] = @"Boolean";
            metadata["DefaultValue"] = @"Unknown";
            metadata["Name"] = @"String";
            metadata["Invalid"] = @"Boolean";
            // Event entries are "EventRef::" plus the client event name. Focus and blur add
            // ":skipWCPrefix"; input and change do not.
            metadata["InputRef"] = @"EventRef::input";
            metadata["ChangeRef"] = @"EventRef::change";
            metadata["FocusRef"] = @"EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = @"EventRef::blur:skipWCPrefix";
        }

        /// <summary>
        /// EnsureMetadata must run first, because _metadata is null until its first call and is
        /// passed to context.Register below.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and metadata are registered on every call, even when EnsureMetadata
            // returned early for a context that had already seen this type.
            context.RegisterDescriptionConstructor("WebTextarea", () => { return new WebTextareaDescription();});
            context.Register("WebTextarea", _metadata);
        }
    }
}
