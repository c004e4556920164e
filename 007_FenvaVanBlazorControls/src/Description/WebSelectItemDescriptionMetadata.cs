using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Dynamic;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description
{
    
    public class WebSelectItemDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Lazily fills the shared static metadata once per process, then checks it against this
        /// context. The seen check uses the dictionary instance itself, so every context sees the
        /// same object for this type. Marking it seen before any dependency is registered is what
        /// stops a cycle: a dependency that registers this type again finds it seen and returns
        /// early.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base fill must come first. Indexer assignment replaces existing keys, so the
            // lines after it override any shared keys such as __qualifiedNameTS, while base-only
            // keys survive.
            WebBaseOptionLikeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SelectItem";
            metadata["__tagNameWC"] = "String:igc-select-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        /// <summary>
        /// EnsureMetadata only skips the dependency walk for a type already seen. The constructor
        /// and metadata below are handed to the context on every call, including repeated ones.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The key passed here and to Register must equal the string the Type property returns,
            // "WebSelectItem", or the registered factory and metadata describe a different name
            // than the instances report.
            context.RegisterDescriptionConstructor("WebSelectItem", () => new WebSelectItemDescription());
            context.Register("WebSelectItem", _metadata);
        }
    }

    /// <summary>
    /// Event payload whose Detail holds the affected select item. Marshalled by value under the
    /// alias SelectItemComponentEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSelectItemComponentEventArgsDescription : Description
    {
        WebSelectItemDescription _detail;

        /// <summary>
        /// Declared with new, so code holding a plain Description reference reaches the base
        /// member, not this string.
        /// </summary>
        public new virtual string Type
        {
            get
            {
                return "WebSelectItemComponentEventArgs";
            }
        }
        public WebSelectItemComponentEventArgsDescription()
        {
        }
        [ClientName("detail")]
        public WebSelectItemDescription Detail
        {
            get { return _detail; }
            // MarkDirty runs on every assignment, even when the new value equals the old one. The
            // key passed must match the metadata key for the property ("Detail").
            set { _detail = value; MarkDirty("Detail"); }
        }
        /// <summary>
        /// Paired with the "__marshalByValue" entry in the metadata. The alias gives the name used
        /// when the value is marshalled.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "SelectItemComponentEventArgs";
    }
    public class WebSelectItemComponentEventArgsDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // Runs only on the first visit in this context, after MarkSeen. WebSelectItem is
            // registered here because Detail below is declared as ExportedType:WebSelectItem.
            // Calling this before MarkSeen would re-enter this method without the early return if
            // WebSelectItem ever led back to this type.
            WebSelectItemDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SelectItemComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // Keeps the metadata flag in step with the static __marshalByValue field on the
            // description class.
            metadata["__marshalByValue"] = "Boolean";

            metadata["Detail"] = "ExportedType:WebSelectItem";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSelectItemComponentEventArgs", () => new WebSelectItemComponentEventArgsDescription());
            context.Register("WebSelectItemComponentEventArgs", _metadata);
        }
    }

    [DontObfuscate]
	public class WebSelectItemDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Base option-like types are registered before the select item that builds its
			// metadata on them.
			WebBaseOptionLikeDescriptionModule.Register(context);

			WebSelectItemDescriptionMetadata.Register(context);
		}
	}

	[DontObfuscate]
	public class WebSelectDescriptionModule
	{
		/// <summary>
		/// Dependencies are registered before WebSelectDescriptionMetadata itself. Repeated
		/// registrations reached through several modules return early from EnsureMetadata once each
		/// type is seen.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebBaseComboBoxLikeDescriptionModule.Register(context);

			WebIconDescriptionModule.Register(context);

			WebInputDescriptionModule.Register(context);

			WebSelectGroupDescriptionModule.Register(context);

			WebSelectHeaderDescriptionModule.Register(context);

			WebSelectItemDescriptionModule.Register(context);

			// This also registers WebSelectItem through its EnsureMetadata. The module call above
			// has already marked it seen, so that inner call returns early.
			WebSelectItemComponentEventArgsDescriptionMetadata.Register(context);

			WebSelectDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Holds width and height as doubles. Both start at 0 until set, and each set marks the
	/// property dirty.
	/// </summary>
	[DontHide]
    [DontObfuscate]
    public class WebSizeDescription : Description
    {
        double _width;
        double _height;

        public new virtual string Type
        {
            get
            {
                return "WebSize";
            }
        }
        public WebSizeDescription()
        {
        }
        [ClientName("width")]
        public double Width
        {
            get { return _width; }
            set { _width = value; MarkDirty("Width"); }
        }
        [ClientName("height")]
        public double Height
        {
            get { return _height; }
            set { _height = value; MarkDirty("Height"); }
        }
    }
    public class WebSizeDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Size";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // WebSize carries __isPlainObject with no __tagNameWC, unlike the element types in
            // this file.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSize", () => new WebSizeDescription());
            context.Register("WebSize", _metadata);
        }
    }

    /// <summary>
    /// Adds value, form fields and two event references on top of the base slider properties.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSliderDescription : WebSliderBaseDescription
    {
        double _value;
        object _defaultValue;
        string _name;
        bool _invalid;
        string _input;
        string _change;

        /// <summary>
        /// Overrides, not hides, the virtual Type declared on WebSliderBaseDescription, so a
        /// base-typed reference still returns "WebSlider".
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebSlider";
            }
        }
        public WebSliderDescription()
        {
        }
        [ClientName("value")]
        public double Value
        {
            get { return _value; }
            set { _value = value; MarkDirty("Value"); }
        }
        [ClientName("defaultValue")]
        public object DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; MarkDirty("DefaultValue"); }
        }
        [ClientName("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; MarkDirty("Name"); }
        }
        [ClientName("invalid")]
        public bool Invalid
        {
            get { return _invalid; }
            set { _invalid = value; MarkDirty("Invalid"); }
        }

        /// <summary>
        /// Backed by _input, not a field named after the property. The metadata maps this key to
        /// "EventRef::input", so the stored string refers to the input event, not to a value.
        /// </summary>
        [NativeProperty]
        [ClientName("inputRef")]
        public string InputRef
        {
            get { return _input;  }
            set { _input = value; MarkDirty("InputRef"); }
        }
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get { return _change;  }
            set { _change = value; MarkDirty("ChangeRef"); }
        }
    }
    public class WebSliderDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // Registered once per context after MarkSeen, alongside the slider's event reference
            // properties.
            WebNumberEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Worked example of the override order: the base fill writes __qualifiedNameTS =
            // "String:SliderBase" and __tagNameWC = "String:igc-slider-base". The next two lines
            // replace them with "String:Slider" and "String:igc-slider". Min, Max, Step and the
            // other base keys stay as written.
            WebSliderBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Slider";
            metadata["__tagNameWC"] = "String:igc-slider";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";

            metadata["Value"] = "Number:double";
            // Declared as object on the C# side, so the metadata records no more specific type
            // than "Unknown".
            metadata["DefaultValue"] = "Unknown";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";

            // Two colons with an empty middle segment, followed by the client event name.
            // ChangeRef uses the same form for "change".
            metadata["InputRef"] = "EventRef::input";
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSlider", () => new WebSliderDescription());
            context.Register("WebSlider", _metadata);
        }
    }

    /// <summary>
    /// Shared slider properties. Numeric fields start at 0, flags at false and strings at null
    /// until assigned.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSliderBaseDescription : Description
    {
        double _min;
        double _max;
        double _lowerBound;
        double _upperBound;
        bool _disabled;
        bool _discreteTrack;
        bool _hideTooltip;
        double _step;
        double _primaryTicks;
        double _secondaryTicks;
        string _tickOrientation;
        bool _hidePrimaryLabels;
        bool _hideSecondaryLabels;
        string _locale;
        string _valueFormat;
        string _tickLabelRotation;
        NumberFormatSpecifierDescription _valueFormatOptions;

        /// <summary>
        /// Virtual so WebSliderDescription can override it. The other description classes here hide
        /// Type with new instead.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebSliderBase";
            }
        }
        public WebSliderBaseDescription()
        {
        }
        [ClientName("min")]
        public double Min
        {
            get { return _min; }
            set { _min = value; MarkDirty("Min"); }
        }
        [ClientName("max")]
        public double Max
        {
            get { return _max; }
            set { _max = value; MarkDirty("Max"); }
        }
        [ClientName("lowerBound")]
        public double LowerBound
        {
            get { return _lowerBound; }
            set { _lowerBound = value; MarkDirty("LowerBound"); }
        }
        [ClientName("upperBound")]
        public double UpperBound
        {
            get { return _upperBound; }
            set { _upperBound = value; MarkDirty("UpperBound"); }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
        [ClientName("discreteTrack")]
        public bool DiscreteTrack
        {
            get { return _discreteTrack; }
            set { _discreteTrack = value; MarkDirty("DiscreteTrack"); }
        }
        [ClientName("hideTooltip")]
        public bool HideTooltip
        {
            get { return _hideTooltip; }
            set { _hideTooltip = value; MarkDirty("HideTooltip"); }
        }
        [ClientName("step")]
        public double Step
        {
            get { return _step; }
            set { _step = value; MarkDirty("Step"); }
        }
        [ClientName("primaryTicks")]
        public double PrimaryTicks
        {
            get { return _primaryTicks; }
            set { _primaryTicks = value; MarkDirty("PrimaryTicks"); }
        }
        [ClientName("secondaryTicks")]
        public double SecondaryTicks
        {
            get { return _secondaryTicks; }
            set { _secondaryTicks = value; MarkDirty("SecondaryTicks"); }
        }
        [ClientName("tickOrientation")]
        public string TickOrientation
        {
            get { return _tickOrientation; }
            set { _tickOrientation = value; MarkDirty("TickOrientation"); }
        }
        [ClientName("hidePrimaryLabels")]
        public bool HidePrimaryLabels
        {
            get { return _hidePrimaryLabels; }
            set { _hidePrimaryLabels = value; MarkDirty("HidePrimaryLabels"); }
        }
        [ClientName("hideSecondaryLabels")]
        public bool HideSecondaryLabels
        {
            get { return _hideSecondaryLabels; }
            set { _hideSecondaryLabels = value; MarkDirty("HideSecondaryLabels"); }
        }
        [ClientName("locale")]
        public string Locale
        {
            get { return _locale; }
            set { _locale = value; MarkDirty("Locale"); }
        }
        [ClientName("valueFormat")]
        public string ValueFormat
        {
            get { return _valueFormat; }
            set { _valueFormat = value; MarkDirty("ValueFormat"); }
        }
        [ClientName("tickLabelRotation")]
        public string TickLabelRotation
        {
            get { return _tickLabelRotation; }
            set { _tickLabelRotation = value; MarkDirty("TickLabelRotation"); }
        }
        [ClientName("valueFormatOptions")]
        public NumberFormatSpecifierDescription ValueFormatOptions
        {
            get { return _valueFormatOptions; }
            set { _valueFormatOptions = value; MarkDirty("ValueFormatOptions"); }
        }
    }
    public class WebSliderBaseDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // ValueFormatOptions is declared as ExportedType:NumberFormatSpecifier, so that type is
            // registered here after MarkSeen.
            NumberFormatSpecifierDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SliderBase";
            metadata["__tagNameWC"] = "String:igc-slider-base";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";

            metadata["Min"] = "Number:double";
            metadata["Max"] = "Number:double";
            metadata["LowerBound"] = "Number:double";
            metadata["UpperBound"] = "Number:double";
            metadata["Disabled"] = "Boolean";
            metadata["DiscreteTrack"] = "Boolean";
            metadata["HideTooltip"] = "Boolean";
            metadata["Step"] = "Number:double";
            metadata["PrimaryTicks"] = "Number:double";
            metadata["SecondaryTicks"] = "Number:double";

            metadata["TickOrientation"] = "ExportedType:string:SliderTickOrientation";
            // Lists the client platforms, separated by ';', for which TickOrientation is treated
            // as a string union.
            metadata["TickOrientation@stringUnion"] = "WebComponents" + ';' + "React";
            // Names are joined with ';' into one string. Adding a member means appending it with
            // the same separator.
            metadata["TickOrientation@names"] = "End" + ';' + "Mirror" + ';' + "Start";

            metadata["HidePrimaryLabels"] = "Boolean";
            metadata["HideSecondaryLabels"] = "Boolean";
            metadata["Locale"] = "String";
            metadata["ValueFormat"] = "String";

            metadata["TickLabelRotation"] = "ExportedType:string:SliderTickLabelRotation";
            // Same ';'-joined form as TickOrientation@names, but with no @stringUnion entry for
            // this property.
            metadata["TickLabelRotation@names"] = "Zero" + ';' + "Ninety" + ';' + "NegativeNinety";

            // Like other ExportedType entries in this file, the type name follows.
            metadata["ValueFormatOptions"] = "ExportedType:NumberFormatSpecifier";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSliderBase", () => new WebSliderBaseDescription());
            context.Register("WebSliderBase", _metadata);
        }
    }

    [DontObfuscate]
    public class WebSliderBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebSliderBaseDescriptionMetadata.Register(context);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class WebSliderLabelDescription : Description
    {
        public new virtual string Type
        {
            get
            {
                return "WebSliderLabel";
            }
        }
        public WebSliderLabelDescription()
        {
        }
    }
    public class WebSliderLabelDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SliderLabel";
            metadata["__tagNameWC"] = "String:igc-slider-label";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSliderLabel", () => new WebSliderLabelDescription());
            context.Register("WebSliderLabel", _metadata);
        }
    }

    [DontObfuscate]
    public class WebSliderLabelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebSliderLabelDescriptionMetadata.Register(context);
        }
    }

    [DontObfuscate]
	public class WebSliderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// The base slider types are registered before WebSlider, whose metadata starts from
			// the base fill.
			WebSliderBaseDescriptionModule.Register(context);

			WebSliderDescriptionMetadata.Register(context);
		}
	}

	[DontHide]
    [DontObfuscate]
    public class WebSnackbarDescription : WebBaseAlertLikeDescription
    {
        string _actionText;
        string _action;

        /// <summary>
        /// Overrides the Type declared on WebBaseAlertLikeDescription.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebSnackbar";
            }
        }
        public WebSnackbarDescription()
        {
        }
        [ClientName("actionText")]
        public string ActionText
        {
            get { return _actionText; }
            set { _actionText = value; MarkDirty("ActionText"); }
        }

        [NativeProperty]
        [ClientName("actionRef")]
        public string ActionRef
        {
            get { return _action;  }
            set { _action = value; MarkDirty("ActionRef"); }
        }
    }
    public class WebSnackbarDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // Registered once per context after MarkSeen, alongside the snackbar's ActionRef event
            // reference.
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseAlertLikeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Snackbar";
            metadata["__tagNameWC"] = "String:igc-snackbar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";

            metadata["ActionText"] = "String";
            // Same EventRef form as the slider refs, bound to the client "action" event.
            metadata["ActionRef"] = "EventRef::action";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSnackbar", () => new WebSnackbarDescription());
            context.Register("WebSnackbar", _metadata);
        }
    }

    [DontObfuscate]
    public class WebSnackbarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The alert-like base types are registered before the snackbar metadata that builds on
            // them.
            WebBaseAlertLikeDescriptionModule.Register(context);

            WebSnackbarDescriptionMetadata.Register(context);
        }
    }

    /// <summary>
    /// Event payload wrapper whose Detail carries the sorting data. Marshalled by value under the
    /// alias SortingEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSortingEventArgsDescription : Description
    {
        WebSortingEventArgsDetailDescription _detail;

        public new virtual string Type
        {
            get
            {
                return "WebSortingEventArgs";
            }
        }
        public WebSortingEventArgsDescription()
        {
        }
        [ClientName("detail")]
        public WebSortingEventArgsDetailDescription Detail
        {
            get { return _detail; }
            set { _detail = value; MarkDirty("Detail"); }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "SortingEventArgs";
    }
    public class WebSortingEventArgsDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // Detail is declared as ExportedType:WebSortingEventArgsDetail, so that type is
            // registered here after MarkSeen.
            WebSortingEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

            metadata["Detail"] = "ExportedType:WebSortingEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingEventArgs", () => new WebSortingEventArgsDescription());
            context.Register("WebSortingEventArgs", _metadata);
        }
    }

    [DontHide]
    [DontObfuscate]
    public class WebSortingEventArgsDetailDescription : Description
    {
        /// <summary>
        /// Both arrays start null and are stored by reference in the setters. Changing elements in
        /// place does not call MarkDirty; only assigning a new array does.
        /// </summary>
        WebSortingExpressionDescription[] _sortingExpressions;
        WebGroupingExpressionDescription[] _groupingExpressions;
        object _owner;
        bool _cancel;

        public new virtual string Type
        {
            get
            {
                return "WebSortingEventArgsDetail";
            }
        }
        public WebSortingEventArgsDetailDescription()
        {
        }
        [ClientName("sortingExpressions")]
        public WebSortingExpressionDescription[] SortingExpressions
        {
            get { return _sortingExpressions; }
            set { _sortingExpressions = value; MarkDirty("SortingExpressions"); }
        }
        [ClientName("groupingExpressions")]
        public WebGroupingExpressionDescription[] GroupingExpressions
        {
            get { return _groupingExpressions; }
            set { _groupingExpressions = value; MarkDirty("GroupingExpressions"); }
        }
        /// <summary>
        /// Stored as given, with no copy made by the setter.
        /// </summary>
        [ClientName("owner")]
        public object Owner
        {
            get { return _owner; }
            set { _owner = value; MarkDirty("Owner"); }
        }
        [ClientName("cancel")]
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; MarkDirty("Cancel"); }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "SortingEventArgsDetail";
    }
    public class WebSortingEventArgsDetailDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // Both element types used by the array properties below are registered once this type
            // is marked seen, in this order.
            WebSortingExpressionDescriptionMetadata.Register(context);
            WebGroupingExpressionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

            // The value is built as "Array:<element description>:<element name>", here
            // "Array:WebSortingExpressionDescription:SortingExpression".
            metadata["SortingExpressions"] = "Array:WebSortingExpressionDescription" + ':' + "SortingExpression";
            metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription" + ':' + "GroupingExpression";
            // Owner is typed object, so its metadata is "Unknown" like Slider.DefaultValue.
            metadata["Owner"] = "Unknown";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingEventArgsDetail", () => new WebSortingEventArgsDetailDescription());
            context.Register("WebSortingEventArgsDetail", _metadata);
        }
    }

    /// <summary>
    /// Single sort entry (field, direction, case handling, strategy). It builds on the base
    /// event-args description and its metadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSortingExpressionDescription : WebBaseEventArgsDescription
    {
        string _fieldName;
        string _dir;
        bool _ignoreCase;
        WebSortingStrategyDescription _strategy;

        public override string Type
        {
            get
            {
                return "WebSortingExpression";
            }
        }
        public WebSortingExpressionDescription()
        {
        }
        [ClientName("fieldName")]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; MarkDirty("FieldName"); }
        }
        [ClientName("dir")]
        public string Dir
        {
            get { return _dir; }
            set { _dir = value; MarkDirty("Dir"); }
        }
        [ClientName("ignoreCase")]
        public bool IgnoreCase
        {
            get { return _ignoreCase; }
            set { _ignoreCase = value; MarkDirty("IgnoreCase"); }
        }
        [ClientName("strategy")]
        public WebSortingStrategyDescription Strategy
        {
            get { return _strategy; }
            set { _strategy = value; MarkDirty("Strategy"); }
        }
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "SortingExpression";
    }
    public class WebSortingExpressionDescriptionMetadata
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
            {
                // already seen this Description, can be on hierarchy or cycle reference
                return;
            }
            context.MarkSeen(_metadata);
            // Registered after MarkSeen, so the Strategy property's exported type
            // (WebSortingStrategy) is known in this context.
            WebSortingStrategyDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base event-args keys are written first. The keys after this line replace any that
            // overlap.
            WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SortingExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Along with __isPlainObject and __marshalByValue, this marks the expression as a
            // plain data shape for the client side, not a tagged element.
            metadata["__isTSPlainInterface"] = "Boolean";

            metadata["FieldName"] = "String";

            // The C# property is a plain string, while the metadata records it as the exported
            // string type SortingDirection.
            metadata["Dir"] = "ExportedType:string:SortingDirection";
            metadata["Dir@names"] = "None" + ';' + "Asc" + ';' + "Desc";
            // Constant values pair with Dir@names by position: None → 0, Asc → 1, Desc → 2. Both
            // lists must keep the same order and length.
            metadata["Dir@constantValues"] = "0" + ';' + "1" + ';' + "2";

            metadata["IgnoreCase"] = "Boolean";
            metadata["Strategy"] = "ExportedType:WebSortingStrategy";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingExpression", () => new WebSortingExpressionDescription());
            context.Register("WebSortingExpression", _metadata);
        }
    }
}
