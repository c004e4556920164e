using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers the combo element under "WebCombo" with tag name igc-combo. Unlike the event
    /// argument types, it has no __marshalByValue entry.
    /// </summary>
    public class WebComboDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // Marked before the dependencies below are registered. Later calls for the same
            // context return at the check above and skip them.
            context.MarkSeen(_metadata);

            // Registers the filtering options type and the change and void event argument types,
            // so a context that knows WebCombo also knows these.
            WebFilteringOptionsDescriptionMetadata.Register(context);
            WebComboChangeEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Combo belongs to the fenvavan-webcomponents package. No grids package name or import
            // override is set.
            metadata["__qualifiedNameTS"] = "String:Combo";
            metadata["__tagNameWC"] = "String:igc-combo";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // DataRef and the two template refs take a compound descriptor instead of a plain type
            // tag. Their properties below are plain strings.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["Outlined"] = "Boolean";
            metadata["SingleSelect"] = "Boolean";
            metadata["Autofocus"] = "Boolean";
            metadata["AutofocusList"] = "Boolean";
            metadata["Label"] = "String";
            metadata["Placeholder"] = "String";
            metadata["PlaceholderSearch"] = "String";
            metadata["Open"] = "Boolean";
            metadata["ValueKey"] = "String";
            metadata["DisplayKey"] = "String";
            metadata["GroupKey"] = "String";
            // GroupSorting is an exported string type. The @names entry lists its values, Asc,
            // Desc and None, and @stringUnion lists WebComponents and React.
            metadata["GroupSorting"] = "ExportedType:string:GroupingDirection";
            metadata["GroupSorting@stringUnion"] = "WebComponents;React";
            metadata["GroupSorting@names"] = "Asc;Desc;None";
            metadata["FilteringOptions"] = "ExportedType:WebFilteringOptions";
            metadata["CaseSensitiveIcon"] = "Boolean";
            metadata["DisableFiltering"] = "Boolean";
            // Value is an object array and DefaultValue is Unknown. They correspond to the
            // Object[] and Object properties below.
            metadata["Value"] = "Array:object";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["DefaultValue"] = "Unknown";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["ItemTemplateRef"] = "(w:ItemTemplate,wf:ItemTemplate)TemplateRef::object";
            metadata["GroupHeaderTemplateRef"] = "(w:GroupHeaderTemplate,wf:GroupHeaderTemplate)TemplateRef::object";
            // Each event entry maps a ref property to a client event name. Only focus and blur
            // carry skipWCPrefix.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus:skipWCPrefix";
            metadata["BlurRef"] = "EventRef::blur:skipWCPrefix";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebCombo", () =>
            {
                return new WebComboDescription();
            });
            context.Register("WebCombo", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebComboDescription : Description {
        string _dataRef;
        bool _outlined;
        bool _singleSelect;
        bool _autofocus;
        bool _autofocusList;
        string _label;
        string _placeholder;
        string _placeholderSearch;
        bool _open;
        string _valueKey;
        string _displayKey;
        string _groupKey;
        string _groupSorting;
        WebFilteringOptionsDescription _filteringOptions;
        bool _caseSensitiveIcon;
        bool _disableFiltering;
        /// <summary>
        /// Holds the array reference exactly as assigned. Changing its elements later does not go
        /// through the setter, so nothing is marked dirty.
        /// </summary>
        Object[] _value;
        bool _disabled;
        bool _required;
        Object _defaultValue;
        string _name;
        bool _invalid;
        string _itemTemplateRef;
        string _groupHeaderTemplateRef;
        /// <summary>
        /// Event ref fields drop the Ref suffix. MarkDirty and the metadata keys use the property
        /// names that keep it, such as ChangeRef.
        /// </summary>
        string _change;
        string _focus;
        string _blur;
        string _opening;
        string _opened;
        string _closing;
        string _closed;
        public virtual string Type { get { return "WebCombo"; } }
        public WebComboDescription() { }
        [ClientName("dataRef")]
        public string DataRef
        {
            get { return this._dataRef; }
            set {
                this._dataRef = value;
                MarkDirty(nameof(DataRef));
            }
        }
        [ClientName("outlined")]
        public bool Outlined
        {
            get { return this._outlined; }
            set {
                this._outlined = value;
                MarkDirty(nameof(Outlined));
            }
        }
        [ClientName("singleSelect")]
        public bool SingleSelect
        {
            get { return this._singleSelect; }
            set {
                this._singleSelect = value;
                MarkDirty(nameof(SingleSelect));
            }
        }
        [ClientName("autofocus")]
        public bool Autofocus
        {
            get { return this._autofocus; }
            set {
                this._autofocus = value;
                MarkDirty(nameof(Autofocus));
            }
        }
        [ClientName("autofocusList")]
        public bool AutofocusList
        {
            get { return this._autofocusList; }
            set {
                this._autofocusList = value;
                MarkDirty(nameof(AutofocusList));
            }
        }
        [ClientName("label")]
        public string Label
        {
            get { return this._label; }
            set {
                this._label = value;
                MarkDirty(nameof(Label));
            }
        }
        [ClientName("placeholder")]
        public string Placeholder
        {
            get { return this._placeholder; }
            set {
                this._placeholder = value;
                MarkDirty(nameof(Placeholder));
            }
        }
        [ClientName("placeholderSearch")]
        public string PlaceholderSearch
        {
            get { return this._placeholderSearch; }
            set {
                this._placeholderSearch = value;
                MarkDirty(nameof(PlaceholderSearch));
            }
        }
        [ClientName("open")]
        public bool Open
        {
            get { return this._open; }
            set {
                this._open = value;
                MarkDirty(nameof(Open));
            }
        }
        [ClientName("valueKey")]
        public string ValueKey
        {
            get { return this._valueKey; }
            set {
                this._valueKey = value;
                MarkDirty(nameof(ValueKey));
            }
        }
        [ClientName("displayKey")]
        public string DisplayKey
        {
            get { return this._displayKey; }
            set {
                this._displayKey = value;
                MarkDirty(nameof(DisplayKey));
            }
        }
        [ClientName("groupKey")]
        public string GroupKey
        {
            get { return this._groupKey; }
            set {
                this._groupKey = value;
                MarkDirty(nameof(GroupKey));
            }
        }
        /// <summary>
        /// The setter does not check the value against Asc, Desc or None. Any string, including
        /// null, is stored and marked dirty.
        /// </summary>
        [ClientName("groupSorting")]
        public string GroupSorting
        {
            get { return this._groupSorting; }
            set {
                this._groupSorting = value;
                MarkDirty(nameof(GroupSorting));
            }
        }
        /// <summary>
        /// The metadata for this type is registered by EnsureMetadata as a dependency of WebCombo.
        /// </summary>
        [ClientName("filteringOptions")]
        public WebFilteringOptionsDescription FilteringOptions
        {
            get { return this._filteringOptions; }
            set {
                this._filteringOptions = value;
                MarkDirty(nameof(FilteringOptions));
            }
        }
        [ClientName("caseSensitiveIcon")]
        public bool CaseSensitiveIcon
        {
            get { return this._caseSensitiveIcon; }
            set {
                this._caseSensitiveIcon = value;
                MarkDirty(nameof(CaseSensitiveIcon));
            }
        }
        [ClientName("disableFiltering")]
        public bool DisableFiltering
        {
            get { return this._disableFiltering; }
            set {
                this._disableFiltering = value;
                MarkDirty(nameof(DisableFiltering));
            }
        }
        [ClientName("value")]
        public Object[] Value
        {
            get { return this._value; }
            set {
                // Assigning null stores null and still marks Value dirty.
                this._value = value;
                MarkDirty(nameof(Value));
            }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return this._disabled; }
            set {
                this._disabled = value;
                MarkDirty(nameof(Disabled));
            }
        }
        [ClientName("required")]
        public bool Required
        {
            get { return this._required; }
            set {
                this._required = value;
                MarkDirty(nameof(Required));
            }
        }
        /// <summary>
        /// Typed Object to match the Unknown metadata entry. It is not tied to the element type of
        /// Value.
        /// </summary>
        [ClientName("defaultValue")]
        public Object DefaultValue
        {
            get { return this._defaultValue; }
            set {
                this._defaultValue = value;
                MarkDirty(nameof(DefaultValue));
            }
        }
        [ClientName("name")]
        public string Name
        {
            get { return this._name; }
            set {
                this._name = value;
                MarkDirty(nameof(Name));
            }
        }
        [ClientName("invalid")]
        public bool Invalid
        {
            get { return this._invalid; }
            set {
                this._invalid = value;
                MarkDirty(nameof(Invalid));
            }
        }
        [ClientName("itemTemplateRef")]
        public string ItemTemplateRef
        {
            get { return this._itemTemplateRef; }
            set {
                this._itemTemplateRef = value;
                MarkDirty(nameof(ItemTemplateRef));
            }
        }
        [ClientName("groupHeaderTemplateRef")]
        public string GroupHeaderTemplateRef
        {
            get { return this._groupHeaderTemplateRef; }
            set {
                this._groupHeaderTemplateRef = value;
                MarkDirty(nameof(GroupHeaderTemplateRef));
            }
        }
        /// <summary>
        /// Event refs carry NativeProperty as well as a client name. Their client names keep the
        /// Ref suffix, for example changeRef.
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get { return this._change; }
            set {
                this._change = value;
                MarkDirty(nameof(ChangeRef));
            }
        }
        [NativeProperty]
        [ClientName("focusRef")]
        public string FocusRef
        {
            get { return this._focus; }
            set {
                this._focus = value;
                MarkDirty(nameof(FocusRef));
            }
        }
        [NativeProperty]
        [ClientName("blurRef")]
        public string BlurRef
        {
            get { return this._blur; }
            set {
                this._blur = value;
                MarkDirty(nameof(BlurRef));
            }
        }
        [NativeProperty]
        [ClientName("openingRef")]
        public string OpeningRef
        {
            get { return this._opening; }
            set {
                this._opening = value;
                MarkDirty(nameof(OpeningRef));
            }
        }
        [NativeProperty]
        [ClientName("openedRef")]
        public string OpenedRef
        {
            get { return this._opened; }
            set {
                this._opened = value;
                MarkDirty(nameof(OpenedRef));
            }
        }
        [NativeProperty]
        [ClientName("closingRef")]
        public string ClosingRef
        {
            get { return this._closing; }
            set {
                this._closing = value;
                MarkDirty(nameof(ClosingRef));
            }
        }
        [NativeProperty]
        [ClientName("closedRef")]
        public string ClosedRef
        {
            get { return this._closed; }
            set {
                this._closed = value;
                MarkDirty(nameof(ClosedRef));
            }
        }
    }
}
