namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A text or number input. The browser reports the typed text through ValueChanged (as
    /// @bind-Value takes it) and the committed text through Change.
    /// </summary>
    public class IgbInput : BaseRendererControl
    {
        private string _value;
        private string _label;
        private string _placeholder;
        private string _pattern;
        private bool _disabled;
        private bool _required;
        private bool _outlined;
        private InputType _displayType;
        private double? _min;
        private double? _max;
        private double? _step;
        private double? _minLength;
        private double? _maxLength;
        private EventCallback<string>? _valueChanged;
        private string _valueChangedRef;
        private EventCallback<IgbComponentValueChangedEventArgs>? _change;
        private string _changeRef;

        public override string Type => "WebInput";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbInputModule.IsLoadRequested(IgBlazor))
            {
                IgbInputModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); }
                _value = value;
            }
        }

        [Parameter]
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value || !IsPropDirty("Label")) { MarkPropDirty("Label"); }
                _label = value;
            }
        }

        [Parameter]
        public string Placeholder
        {
            get { return _placeholder; }
            set
            {
                if (_placeholder != value || !IsPropDirty("Placeholder")) { MarkPropDirty("Placeholder"); }
                _placeholder = value;
            }
        }

        [Parameter]
        public string Pattern
        {
            get { return _pattern; }
            set
            {
                if (_pattern != value || !IsPropDirty("Pattern")) { MarkPropDirty("Pattern"); }
                _pattern = value;
            }
        }

        [Parameter]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
                if (_disabled != value || !IsPropDirty("Disabled")) { MarkPropDirty("Disabled"); }
                _disabled = value;
            }
        }

        [Parameter]
        public bool Required
        {
            get { return _required; }
            set
            {
                if (_required != value || !IsPropDirty("Required")) { MarkPropDirty("Required"); }
                _required = value;
            }
        }

        [Parameter]
        public bool Outlined
        {
            get { return _outlined; }
            set
            {
                if (_outlined != value || !IsPropDirty("Outlined")) { MarkPropDirty("Outlined"); }
                _outlined = value;
            }
        }

        [Parameter]
        public InputType DisplayType
        {
            get { return _displayType; }
            set
            {
                if (_displayType != value || !IsPropDirty("DisplayType")) { MarkPropDirty("DisplayType"); }
                _displayType = value;
            }
        }

        [Parameter]
        public double? Min
        {
            get { return _min; }
            set
            {
                if (_min != value || !IsPropDirty("Min")) { MarkPropDirty("Min"); }
                _min = value;
            }
        }

        [Parameter]
        public double? Max
        {
            get { return _max; }
            set
            {
                if (_max != value || !IsPropDirty("Max")) { MarkPropDirty("Max"); }
                _max = value;
            }
        }

        [Parameter]
        public double? Step
        {
            get { return _step; }
            set
            {
                if (_step != value || !IsPropDirty("Step")) { MarkPropDirty("Step"); }
                _step = value;
            }
        }

        [Parameter]
        public double? MinLength
        {
            get { return _minLength; }
            set
            {
                if (_minLength != value || !IsPropDirty("MinLength")) { MarkPropDirty("MinLength"); }
                _minLength = value;
            }
        }

        [Parameter]
        public double? MaxLength
        {
            get { return _maxLength; }
            set
            {
                if (_maxLength != value || !IsPropDirty("MaxLength")) { MarkPropDirty("MaxLength"); }
                _maxLength = value;
            }
        }

        [Parameter]
        public EventCallback<string> ValueChanged
        {
            get { return _valueChanged ?? EventCallback<string>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<string>.Empty))
                {
                    if (!CompareEventCallbacks(value, _valueChanged, ref eventCallbacksCache))
                    {
                        _valueChanged = value;
                        SetHandlerSimple(Name, "ValueChanged", value, (object iv) => ReturnToString(iv), (string e) => { _value = e; OnPropertyPropagatedOut(Name, "Value"); });
                        OnRefChanged("ValueChanged", null, "event:::ValueChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _valueChangedRef = refName; MarkPropDirty("ValueChangedRef"); });
                    }
                }
                else
                {
                    _valueChanged = null;
                    SetHandlerSimple<string>(Name, "ValueChanged", null, null);
                    OnRefChanged("ValueChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _valueChangedRef = null; MarkPropDirty("ValueChangedRef"); });
                }
            }
        }

        [Parameter]
        public EventCallback<IgbComponentValueChangedEventArgs> Change
        {
            get { return _change ?? EventCallback<IgbComponentValueChangedEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbComponentValueChangedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _change, ref eventCallbacksCache))
                    {
                        _change = value;
                        SetHandler<IgbComponentValueChangedEventArgs>(Name, "Change", value, args => { _value = args.Detail; OnPropertyPropagatedOut(Name, "Value"); });
                        OnRefChanged("Change", null, "event:::Change", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
                else
                {
                    _change = null;
                    SetHandler<IgbComponentValueChangedEventArgs>(Name, "Change", null, null);
                    OnRefChanged("Change", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value")) { ser.AddStringProp("value", _value); }
            if (IsPropDirty("Label")) { ser.AddStringProp("label", _label); }
            if (IsPropDirty("Placeholder")) { ser.AddStringProp("placeholder", _placeholder); }
            if (IsPropDirty("Pattern")) { ser.AddStringProp("pattern", _pattern); }
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", _disabled); }
            if (IsPropDirty("Required")) { ser.AddBooleanProp("required", _required); }
            if (IsPropDirty("Outlined")) { ser.AddBooleanProp("outlined", _outlined); }
            if (IsPropDirty("DisplayType")) { ser.AddEnumProp("displayType", _displayType); }
            if (IsPropDirty("Min")) { ser.AddNumberProp("min", _min); }
            if (IsPropDirty("Max")) { ser.AddNumberProp("max", _max); }
            if (IsPropDirty("Step")) { ser.AddNumberProp("step", _step); }
            if (IsPropDirty("MinLength")) { ser.AddNumberProp("minLength", _minLength); }
            if (IsPropDirty("MaxLength")) { ser.AddNumberProp("maxLength", _maxLength); }
            if (IsPropDirty("ValueChangedRef")) { ser.AddStringProp("valueChangedRef", _valueChangedRef); }
            if (IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
        }
    }

    /// <summary>
    /// A multi-line text input with a label.
    /// </summary>
    public class IgbTextarea : BaseRendererControl
    {
        private string _value;
        private string _label;

        public override string Type => "WebTextarea";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTextareaModule.IsLoadRequested(IgBlazor))
            {
                IgbTextareaModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); }
                _value = value;
            }
        }

        [Parameter]
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value || !IsPropDirty("Label")) { MarkPropDirty("Label"); }
                _label = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value")) { ser.AddStringProp("value", _value); }
            if (IsPropDirty("Label")) { ser.AddStringProp("label", _label); }
        }
    }

    /// <summary>
    /// A drop-down list of IgbSelectItem (its child content). Change brings the item chosen;
    /// ValueChanged its value (as @bind-Value takes it).
    /// </summary>
    public class IgbSelect : BaseRendererControl
    {
        private string _value;
        private string _label;
        private string _placeholder;
        private bool _disabled;
        private EventCallback<string>? _valueChanged;
        private string _valueChangedRef;
        private EventCallback<IgbSelectItemComponentEventArgs>? _change;
        private string _changeRef;

        public override string Type => "WebSelect";

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); }
                _value = value;
            }
        }

        [Parameter]
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label != value || !IsPropDirty("Label")) { MarkPropDirty("Label"); }
                _label = value;
            }
        }

        [Parameter]
        public string Placeholder
        {
            get { return _placeholder; }
            set
            {
                if (_placeholder != value || !IsPropDirty("Placeholder")) { MarkPropDirty("Placeholder"); }
                _placeholder = value;
            }
        }

        [Parameter]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
                if (_disabled != value || !IsPropDirty("Disabled")) { MarkPropDirty("Disabled"); }
                _disabled = value;
            }
        }

        [Parameter]
        public EventCallback<string> ValueChanged
        {
            get { return _valueChanged ?? EventCallback<string>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<string>.Empty))
                {
                    if (!CompareEventCallbacks(value, _valueChanged, ref eventCallbacksCache))
                    {
                        _valueChanged = value;
                        SetHandlerSimple(Name, "ValueChanged", value, (object iv) => ReturnToString(iv), (string e) => { _value = e; OnPropertyPropagatedOut(Name, "Value"); });
                        OnRefChanged("ValueChanged", null, "event:::ValueChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _valueChangedRef = refName; MarkPropDirty("ValueChangedRef"); });
                    }
                }
                else
                {
                    _valueChanged = null;
                    SetHandlerSimple<string>(Name, "ValueChanged", null, null);
                    OnRefChanged("ValueChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _valueChangedRef = null; MarkPropDirty("ValueChangedRef"); });
                }
            }
        }

        [Parameter]
        public EventCallback<IgbSelectItemComponentEventArgs> Change
        {
            get { return _change ?? EventCallback<IgbSelectItemComponentEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbSelectItemComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _change, ref eventCallbacksCache))
                    {
                        _change = value;
                        SetHandler<IgbSelectItemComponentEventArgs>(Name, "Change", value, args =>
                        {
                            if (args.Detail != null) { _value = args.Detail.Value; OnPropertyPropagatedOut(Name, "Value"); }
                        });
                        OnRefChanged("Change", null, "event:::Change", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
                else
                {
                    _change = null;
                    SetHandler<IgbSelectItemComponentEventArgs>(Name, "Change", null, null);
                    OnRefChanged("Change", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value")) { ser.AddStringProp("value", _value); }
            if (IsPropDirty("Label")) { ser.AddStringProp("label", _label); }
            if (IsPropDirty("Placeholder")) { ser.AddStringProp("placeholder", _placeholder); }
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", _disabled); }
            if (IsPropDirty("ValueChangedRef")) { ser.AddStringProp("valueChangedRef", _valueChangedRef); }
            if (IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
        }
    }

    /// <summary>
    /// One item of an IgbSelect; its text is the child content. It is also the detail of the
    /// select's Change event, filled from the browser's value.
    /// </summary>
    public class IgbSelectItem : BaseRendererControl
    {
        private string _value;
        private bool _disabled;
        private bool _selected;

        public override string Type => "WebSelectItem";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbSelectItemModule.IsLoadRequested(IgBlazor))
            {
                IgbSelectItemModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); }
                _value = value;
            }
        }

        [Parameter]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
                if (_disabled != value || !IsPropDirty("Disabled")) { MarkPropDirty("Disabled"); }
                _disabled = value;
            }
        }

        [Parameter]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected != value || !IsPropDirty("Selected")) { MarkPropDirty("Selected"); }
                _selected = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value")) { ser.AddStringProp("value", _value); }
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", _disabled); }
            if (IsPropDirty("Selected")) { ser.AddBooleanProp("selected", _selected); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("value")) Value = ReturnToString(args["value"]);
            if (args.ContainsKey("selected")) Selected = ReturnToBoolean(args["selected"]);
        }
    }

    /// <summary>
    /// The arguments of an IgbSelect's Change event: the item chosen.
    /// </summary>
    public partial class IgbSelectItemComponentEventArgs
    {
        private IgbSelectItem _detail;

        public IgbSelectItem Detail
        {
            get => _detail;
            set
            {
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbSelectItem)ConvertReturnValue(args["detail"], "SelectItem", true);
        }
    }

    /// <summary>
    /// A list to choose several items from: the rows of Data, shown by DisplayKey and told
    /// apart by ValueKey. ValueChanged brings the values chosen (as @bind-Value takes them),
    /// Change follows.
    /// </summary>
    public class IgbCombo<T> : BaseRendererControl
    {
        private object _data;
        private string _dataRef;
        private string _valueKey;
        private string _displayKey;
        private string _placeholder;
        private bool _disableFiltering;
        private T[] _value;
        private EventCallback<T[]>? _valueChanged;
        private string _valueChangedRef;
        private EventCallback<IgbComboChangeEventArgs>? _change;
        private string _changeRef;

        public override string Type => "WebCombo";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbComboModule.IsLoadRequested(IgBlazor))
            {
                IgbComboModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public object Data
        {
            get { return _data; }
            set
            {
                var oldValue = _data;
                if (oldValue != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                    _data = value;
                    OnRefChanged("Data", oldValue, _data, false, false, (refName, old, newValue) => { _dataRef = refName; MarkPropDirty("DataRef"); });
                }
            }
        }

        [Parameter]
        public string ValueKey
        {
            get { return _valueKey; }
            set
            {
                if (_valueKey != value || !IsPropDirty("ValueKey")) { MarkPropDirty("ValueKey"); }
                _valueKey = value;
            }
        }

        [Parameter]
        public string DisplayKey
        {
            get { return _displayKey; }
            set
            {
                if (_displayKey != value || !IsPropDirty("DisplayKey")) { MarkPropDirty("DisplayKey"); }
                _displayKey = value;
            }
        }

        [Parameter]
        public string Placeholder
        {
            get { return _placeholder; }
            set
            {
                if (_placeholder != value || !IsPropDirty("Placeholder")) { MarkPropDirty("Placeholder"); }
                _placeholder = value;
            }
        }

        [Parameter]
        public bool DisableFiltering
        {
            get { return _disableFiltering; }
            set
            {
                if (_disableFiltering != value || !IsPropDirty("DisableFiltering")) { MarkPropDirty("DisableFiltering"); }
                _disableFiltering = value;
            }
        }

        [Parameter]
        public T[] Value
        {
            get { return _value; }
            set
            {
                if (_value != value || !IsPropDirty("Value")) { MarkPropDirty("Value"); }
                _value = value;
            }
        }

        [Parameter]
        public EventCallback<T[]> ValueChanged
        {
            get { return _valueChanged ?? EventCallback<T[]>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<T[]>.Empty))
                {
                    if (!CompareEventCallbacks(value, _valueChanged, ref eventCallbacksCache))
                    {
                        _valueChanged = value;
                        SetHandlerSimple(Name, "ValueChanged", value, (object iv) => ReturnToObjectArray(iv)?.Select(v => (T)Convert.ChangeType(v, typeof(T))).ToArray(), (T[] e) => { _value = e; OnPropertyPropagatedOut(Name, "Value"); });
                        OnRefChanged("ValueChanged", null, "event:::ValueChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _valueChangedRef = refName; MarkPropDirty("ValueChangedRef"); });
                    }
                }
                else
                {
                    _valueChanged = null;
                    SetHandlerSimple<T[]>(Name, "ValueChanged", null, null);
                    OnRefChanged("ValueChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _valueChangedRef = null; MarkPropDirty("ValueChangedRef"); });
                }
            }
        }

        [Parameter]
        public EventCallback<IgbComboChangeEventArgs> Change
        {
            get { return _change ?? EventCallback<IgbComboChangeEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbComboChangeEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _change, ref eventCallbacksCache))
                    {
                        _change = value;
                        SetHandler<IgbComboChangeEventArgs>(Name, "Change", value, null);
                        OnRefChanged("Change", null, "event:::Change", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
                else
                {
                    _change = null;
                    SetHandler<IgbComboChangeEventArgs>(Name, "Change", null, null);
                    OnRefChanged("Change", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("DataRef")) { ser.AddStringProp("dataRef", _dataRef); }
            if (IsPropDirty("ValueKey")) { ser.AddStringProp("valueKey", _valueKey); }
            if (IsPropDirty("DisplayKey")) { ser.AddStringProp("displayKey", _displayKey); }
            if (IsPropDirty("Placeholder")) { ser.AddStringProp("placeholder", _placeholder); }
            if (IsPropDirty("DisableFiltering")) { ser.AddBooleanProp("disableFiltering", _disableFiltering); }
            if (IsPropDirty("Value")) { ser.AddArrayProp("value", _value); }
            if (IsPropDirty("ValueChangedRef")) { ser.AddStringProp("valueChangedRef", _valueChangedRef); }
            if (IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
        }
    }
}
