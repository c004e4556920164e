namespace FenvaVan.Blazor.Controls
{
    #region
    using System.Runtime.CompilerServices;
    using System;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Dynamic;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Summary settings for one grid column, synced to the browser grid. Each setter marks its
    /// property dirty, and SerializeCore sends only dirty properties. Callbacks travel as ref
    /// names, never as delegates.
    /// </summary>
    public class IgbColumnSummaryDescription : BaseRendererElement
    {
        private string _field;
        private DataSourceSummaryOperand _operand;
        private string _calculatorDisplayName;
        private string _displayName;
        private string _valueFormat;
        private bool _shouldDisplay;
        private IgbFormatSpecifierCollection _valueFormatSpecifiers;
        private string _displayFormat;
        private IgbFormatSpecifierCollection _displayFormatSpecifiers;
        private int _maxFractionDigits;
        private string _formatTextRef;
        private string _formatTextScript;
        private EventCallback<IgbFormatSummaryTextEventArgs>? _formatText;
        private string _provideCalculatorRef;
        private string _provideCalculatorScript;
        private EventCallback<IgbProvideCalculatorEventArgs>? _provideCalculator;

        public override string Type { get { return "ColumnSummaryDescription"; } }

        /// <summary>
        /// Registration is skipped once a load has been requested for this runtime. Many
        /// descriptions can therefore share one module registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbColumnSummaryDescriptionModule.IsLoadRequested(IgBlazor))
            {
                IgbColumnSummaryDescriptionModule.Register(IgBlazor);
            }
        }

        public IgbColumnSummaryDescription() : base()
        {
        }

        #region
	[Parameter]
        public string Field
        {
            get  { return _field; }
            set
            {
                // This marks the property on a real change, and also on the first assignment even
                // when it equals the default. An explicit empty string, false or 0 is therefore
                // still serialized. The other scalar setters follow the same rule.
                if (_field != value || !IsPropDirty("Field")) { MarkPropDirty("Field"); }
                _field= value;
            }
        }
    #endregion

    #region
	[Parameter]
        public DataSourceSummaryOperand Operand
        {
            get  { return _operand; }
            set
            {
                if (_operand != value || !IsPropDirty("Operand")) { MarkPropDirty("Operand"); }
                _operand= value;
            }
        }
    #endregion

    #region
	[Parameter]
        public string CalculatorDisplayName
        {
            get  { return _calculatorDisplayName; }
            set
            {
                if (_calculatorDisplayName != value || !IsPropDirty("CalculatorDisplayName")) { MarkPropDirty("CalculatorDisplayName"); }
                _calculatorDisplayName= value;
            }
        }
    #endregion

    #region
	[Parameter]
        public string DisplayName
        {
            get  { return _displayName; }
            set
            {
                if (_displayName != value || !IsPropDirty("DisplayName")) { MarkPropDirty("DisplayName"); }
                _displayName= value;
            }
        }
    #endregion

    #region
	[Parameter]
        public string ValueFormat
        {
            get  { return _valueFormat; }
            set
            {
                if (_valueFormat != value || !IsPropDirty("ValueFormat")) { MarkPropDirty("ValueFormat"); }
                _valueFormat= value;
            }
        }
    #endregion

    #region
	[Parameter]
        public bool ShouldDisplay
        {
            get  { return _shouldDisplay; }
            set
            {
                if (_shouldDisplay != value || !IsPropDirty("ShouldDisplay")) { MarkPropDirty("ShouldDisplay"); }
                _shouldDisplay= value;
            }
        }
    #endregion

    #region
	/// <summary>
	/// Reading this property creates the collection, bound to this owner and property name, so
	/// specifiers can be added without assigning a collection first. Creating it here does not mark
	/// the property dirty.
	/// </summary>
	public IgbFormatSpecifierCollection ValueFormatSpecifiers
	{
	    get
	    {
                if (_valueFormatSpecifiers == null)
                {
                    _valueFormatSpecifiers = new IgbFormatSpecifierCollection(this, "ValueFormatSpecifiers");
                }
		return _valueFormatSpecifiers;
	    }
	    set
	    {
		// Collections are compared by reference. Assigning the same instance again does not
		// re-mark the property once it is dirty.
		if (_valueFormatSpecifiers != value || !IsPropDirty("ValueFormatSpecifiers")) { MarkPropDirty("ValueFormatSpecifiers"); }
		_valueFormatSpecifiers= value;
	    }
	}
    #endregion

    #region
	[Parameter]
        public string DisplayFormat
        {
            get  { return _displayFormat; }
            set
            {
                if (_displayFormat != value || !IsPropDirty("DisplayFormat")) { MarkPropDirty("DisplayFormat"); }
                _displayFormat= value;
            }
        }
    #endregion

    #region
	public IgbFormatSpecifierCollection DisplayFormatSpecifiers
	{
	    get
	    {
                if (_displayFormatSpecifiers == null)
                {
                    _displayFormatSpecifiers = new IgbFormatSpecifierCollection(this, "DisplayFormatSpecifiers");
                }
		return _displayFormatSpecifiers;
	    }
	    set
	    {
		if (_displayFormatSpecifiers != value || !IsPropDirty("DisplayFormatSpecifiers")) { MarkPropDirty("DisplayFormatSpecifiers"); }
		_displayFormatSpecifiers= value;
	    }
	}
    #endregion

    #region
	[Parameter]
        public int MaxFractionDigits
        {
            get  { return _maxFractionDigits; }
            set
            {
                if (_maxFractionDigits != value || !IsPropDirty("MaxFractionDigits")) { MarkPropDirty("MaxFractionDigits"); }
                _maxFractionDigits= value;
            }
        }
    #endregion
       
        /// <summary>
        /// Lookup order is base first, then value specifiers, then display specifiers. The first
        /// match wins. Returns null when nothing matches.
        /// </summary>
        public override object FindByName(string name)
        {
            var ArObj = base.FindByName(name);
            if (ArObj != null)
            {
                return ArObj;
            }

            // The backing fields are checked instead of the properties, so a lookup never creates
            // empty collections as a side effect.
            if (_valueFormatSpecifiers != null && _valueFormatSpecifiers.HasName(name))
            {
                return _valueFormatSpecifiers.FindByName(name);
            }
            if (_displayFormatSpecifiers != null && _displayFormatSpecifiers.HasName(name))
            {
                return _displayFormatSpecifiers.FindByName(name);
            }

            return null;
        }

#region
	/// <summary>
	/// Naming a browser-side script sets the formatText ref through OnRefChanged. The callback
	/// stores the ref and marks FormatTextRef dirty, so serialization sends formatTextRef and not
	/// the script text. The script setter and the FormatText setter both write this ref, so
	/// whichever runs last decides what is sent.
	/// </summary>
	[Parameter]
	public string FormatTextScript 
	{
            get { return _formatTextScript; }
            set
            {
                _formatTextScript = value;
                OnRefChanged("FormatText", null, value, true, false, (refName, oldValue, newValue) => {
                  this._formatTextRef = refName;
                  this.MarkPropDirty("FormatTextRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbFormatSummaryTextEventArgs> FormatText
        {
            // Never returns null. With no handler stored, it returns EventCallback.Empty.
            get
            {
                if (!this._formatText.HasValue)
                {
                    return EventCallback<IgbFormatSummaryTextEventArgs>.Empty;
                }
                return this._formatText.Value;
            }
            set
            {
                // Assigning Empty clears the handler. Any other callback is registered only when
                // CompareEventCallbacks finds it differs from the cached one, so re-rendering with
                // the same callback does not register it again.
                if (!value.Equals(EventCallback<IgbFormatSummaryTextEventArgs>.Empty))
                {
                    EventCallback<IgbFormatSummaryTextEventArgs>? v = value;
                    if (!CompareEventCallbacks<EventCallback<IgbFormatSummaryTextEventArgs>?>(v, _formatText, ref eventCallbacksCache))
                    {
                        _formatText = value;
                        this.SetHandler<IgbFormatSummaryTextEventArgs>(Name, "FormatText", v, args => { });
                        // The ref becomes the "event:::FormatText" marker, which names the .NET
                        // event instead of a script.
                        OnRefChanged("FormatText", null, "event:::FormatText", true, false, (refName, oldValue, newValue) => {
                          this._formatTextRef = refName;
                          this.MarkPropDirty("FormatTextRef");
                        });
                    }
                }
                else
                {
                    // Clearing drops the stored callback and the handler, then sets the ref to
                    // null. The ref is still marked dirty, so a null ref is sent.
                    _formatText = null;
                    this.SetHandler<IgbFormatSummaryTextEventArgs>(Name, "FormatText", null, null);
                    OnRefChanged("FormatText", null, null, true, false, (refName, oldValue, newValue) => {
                      this._formatTextRef = null;
                      this.MarkPropDirty("FormatTextRef");
                    }); 
                }
            }
        }
#endregion

#region
	[Parameter]
	public string ProvideCalculatorScript 
	{
            get { return _provideCalculatorScript; }
            set
            {
                _provideCalculatorScript = value;
                OnRefChanged("ProvideCalculator", null, value, true, false, (refName, oldValue, newValue) => {
                  this._provideCalculatorRef = refName;
                  this.MarkPropDirty("ProvideCalculatorRef");
                });
            }
        }

        /// <summary>
        /// Same rules as FormatText: Empty clears the handler, an unchanged callback is ignored,
        /// and the last of this setter or ProvideCalculatorScript decides provideCalculatorRef.
        /// </summary>
        [Parameter]
        public EventCallback<IgbProvideCalculatorEventArgs> ProvideCalculator
        {
            get
            {
                if (!this._provideCalculator.HasValue)
                {
                    return EventCallback<IgbProvideCalculatorEventArgs>.Empty;
                }
                return this._provideCalculator.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbProvideCalculatorEventArgs>.Empty))
                {
                    EventCallback<IgbProvideCalculatorEventArgs>? v = value;
                    if (!CompareEventCallbacks<EventCallback<IgbProvideCalculatorEventArgs>?>(v, _provideCalculator, ref eventCallbacksCache))
                    {
                        _provideCalculator = value;
                        this.SetHandler<IgbProvideCalculatorEventArgs>(Name, "ProvideCalculator", v, args => { });
                        OnRefChanged("ProvideCalculator", null, "event:::ProvideCalculator", true, false, (refName, oldValue, newValue) => {
                          this._provideCalculatorRef = refName;
                          this.MarkPropDirty("ProvideCalculatorRef");
                        });
                    }
                }
                else
                {
                    _provideCalculator = null;
                    this.SetHandler<IgbProvideCalculatorEventArgs>(Name, "ProvideCalculator", null, null);
                    OnRefChanged("ProvideCalculator", null, null, true, false, (refName, oldValue, newValue) => {
                      this._provideCalculatorRef = null;
                      this.MarkPropDirty("ProvideCalculatorRef");
                    }); 
                }
            }
        }
#endregion

            /// <summary>
            /// Only dirty properties are written, under camelCase keys. The specifier collections
            /// go out as collections of IgbFormatSpecifier.
            /// </summary>
            internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Field"))
            {
                ser.AddStringProp("field", _field); 
            }
            if (IsPropDirty("Operand"))
            {
                ser.AddEnumProp("operand", _operand); 
            }
            if (IsPropDirty("CalculatorDisplayName"))
            {
                ser.AddStringProp("calculatorDisplayName", _calculatorDisplayName); 
            }
            if (IsPropDirty("DisplayName"))
            {
                ser.AddStringProp("displayName", _displayName); 
            }
            if (IsPropDirty("ValueFormat"))
            {
                ser.AddStringProp("valueFormat", _valueFormat); 
            }
            if (IsPropDirty("ShouldDisplay"))
            {
                ser.AddBooleanProp("shouldDisplay", _shouldDisplay);
            
            }
            if (IsPropDirty("ValueFormatSpecifiers"))
            {
                var sub = _valueFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("valueFormatSpecifiers", sub);
                
            }
            if (IsPropDirty("DisplayFormat"))
            {
                ser.AddStringProp("displayFormat", _displayFormat); 
            }
            if (IsPropDirty("DisplayFormatSpecifiers"))
            {
                var sub = _displayFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("displayFormatSpecifiers", sub);
                
            }
            if (IsPropDirty("MaxFractionDigits"))
            {
                ser.AddNumberProp("maxFractionDigits", _maxFractionDigits);
            
            }
            // Handlers reach the browser only as these ref names, set by the script or callback
            // setters.
            if (IsPropDirty("FormatTextRef"))
            {
                ser.AddStringProp("formatTextRef", _formatTextRef); 
            }

            if (IsPropDirty("ProvideCalculatorRef"))
            {
                ser.AddStringProp("provideCalculatorRef", _provideCalculatorRef); 
            }
	    
	}

	/// <summary>
	/// Event JSON carries only dirty scalars. Booleans become lowercase strings and the int becomes
	/// a string, for example true gives "true" and MaxFractionDigits 2 gives "2". Specifier
	/// collections and refs are left out.
	/// </summary>
	protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Field"))
            {
                args["field"] = (object)_field;
            }
            if (IsPropDirty("Operand"))
            {
                args["operand"] = this.EnumToString(_operand);
            }
            if (IsPropDirty("CalculatorDisplayName"))
            {
                args["calculatorDisplayName"] = (object)_calculatorDisplayName;
            }
            if (IsPropDirty("DisplayName"))
            {
                args["displayName"] = (object)_displayName;
            }
            if (IsPropDirty("ValueFormat"))
            {
                args["valueFormat"] = (object)_valueFormat;
            }
            if (IsPropDirty("ShouldDisplay"))
            {
                args["shouldDisplay"] = _shouldDisplay.ToString().ToLower();
            }
            if (IsPropDirty("DisplayFormat"))
            {
                args["displayFormat"] = (object)_displayFormat;
            }
            if (IsPropDirty("MaxFractionDigits"))
            {
                args["maxFractionDigits"] = _maxFractionDigits.ToString();
            }
	    
	}

        /// <summary>
        /// Values are applied through the setters, so each one becomes dirty. SuppressParentNotify
        /// stays true only while these assignments run. A missing key leaves that property
        /// unchanged.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
	    SuppressParentNotify = true;
            if (args.ContainsKey("field"))
            {
                    Field = this.ReturnToString(args["field"]);
            }
            if (args.ContainsKey("operand"))
            {
                    Operand = this.StringToEnum<DataSourceSummaryOperand>(args["operand"]);
            }
            if (args.ContainsKey("calculatorDisplayName"))
            {
                    CalculatorDisplayName = this.ReturnToString(args["calculatorDisplayName"]);
            }
            if (args.ContainsKey("displayName"))
            {
                    DisplayName = this.ReturnToString(args["displayName"]);
            }
            if (args.ContainsKey("valueFormat"))
            {
                    ValueFormat = this.ReturnToString(args["valueFormat"]);
            }
            if (args.ContainsKey("shouldDisplay"))
            {
                    ShouldDisplay = this.ReturnToBoolean(args["shouldDisplay"]);
            }
            if (args.ContainsKey("displayFormat"))
            {
                    DisplayFormat = this.ReturnToString(args["displayFormat"]);
            }
            if (args.ContainsKey("maxFractionDigits"))
            {
                    MaxFractionDigits = this.ReturnToInt(args["maxFractionDigits"]);
            }

            // Script names arrive under formatTextScript and provideCalculatorScript and go
            // through the script setters, which rebuild the refs.
            if (args.ContainsKey("formatTextScript"))
            {
                FormatTextScript = this.ReturnToString(args["formatTextScript"]);
            }

            if (args.ContainsKey("provideCalculatorScript"))
            {
                ProvideCalculatorScript = this.ReturnToString(args["provideCalculatorScript"]);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

    public class IgbColumnSummaryDescriptionCollection : BaseCollection<IgbColumnSummaryDescription>
    {
        public IgbColumnSummaryDescriptionCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
