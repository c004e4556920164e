namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// What a checkbox and a switch share: the checked state the browser reports back (Change
    /// with its detail, CheckedChanged with the new state), Value and Disabled. The label is the
    /// child content.
    /// </summary>
    public abstract class IgbCheckboxBase : BaseRendererControl
    {
        private bool _checked;
        private bool _disabled;
        private string _value;
        private ToggleLabelPosition _labelPosition;
        private EventCallback<IgbCheckboxChangeEventArgs>? _change;
        private string _changeRef;
        private EventCallback<bool>? _checkedChanged;
        private string _checkedChangedRef;

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked != value || !IsPropDirty("Checked")) { MarkPropDirty("Checked"); }
                _checked = value;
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
        public ToggleLabelPosition LabelPosition
        {
            get { return _labelPosition; }
            set
            {
                if (_labelPosition != value || !IsPropDirty("LabelPosition")) { MarkPropDirty("LabelPosition"); }
                _labelPosition = value;
            }
        }

        [Parameter]
        public EventCallback<IgbCheckboxChangeEventArgs> Change
        {
            get { return _change ?? EventCallback<IgbCheckboxChangeEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbCheckboxChangeEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _change, ref eventCallbacksCache))
                    {
                        _change = value;
                        SetHandler<IgbCheckboxChangeEventArgs>(Name, "Change", value, args =>
                        {
                            if (args.Detail != null) { _checked = args.Detail.Checked; OnPropertyPropagatedOut(Name, "Checked"); }
                        });
                        OnRefChanged("Change", null, "event:::Change", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
                else
                {
                    _change = null;
                    SetHandler<IgbCheckboxChangeEventArgs>(Name, "Change", null, null);
                    OnRefChanged("Change", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
                }
            }
        }

        /// <summary>The new checked state, as @bind-Checked takes it.</summary>
        [Parameter]
        public EventCallback<bool> CheckedChanged
        {
            get { return _checkedChanged ?? EventCallback<bool>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<bool>.Empty))
                {
                    if (!CompareEventCallbacks(value, _checkedChanged, ref eventCallbacksCache))
                    {
                        _checkedChanged = value;
                        SetHandlerSimple(Name, "CheckedChanged", value, (object iv) => ReturnToBoolean(iv), (bool e) => { _checked = e; OnPropertyPropagatedOut(Name, "Checked"); });
                        OnRefChanged("CheckedChanged", null, "event:::CheckedChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = refName; MarkPropDirty("CheckedChangedRef"); });
                    }
                }
                else
                {
                    _checkedChanged = null;
                    SetHandlerSimple<bool>(Name, "CheckedChanged", null, null);
                    OnRefChanged("CheckedChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = null; MarkPropDirty("CheckedChangedRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Checked")) { ser.AddBooleanProp("checked", _checked); }
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", _disabled); }
            if (IsPropDirty("Value")) { ser.AddStringProp("value", _value); }
            if (IsPropDirty("LabelPosition")) { ser.AddEnumProp("labelPosition", _labelPosition); }
            if (IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
            if (IsPropDirty("CheckedChangedRef")) { ser.AddStringProp("checkedChangedRef", _checkedChangedRef); }
        }
    }

    public class IgbCheckbox : IgbCheckboxBase
    {
        public override string Type => "WebCheckbox";
    }

    public class IgbSwitch : IgbCheckboxBase
    {
        public override string Type => "WebSwitch";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbSwitchModule.IsLoadRequested(IgBlazor))
            {
                IgbSwitchModule.Register(IgBlazor);
            }
        }
    }

    /// <summary>
    /// The detail of a checkbox's Change event: its new state and its value.
    /// </summary>
    public partial class IgbCheckboxChangeEventArgsDetail
    {
        public bool Checked { get; set; }

        public string Value { get; set; }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("checked")) Checked = ReturnToBoolean(args["checked"]);
            if (args.ContainsKey("value")) Value = ReturnToString(args["value"]);
        }
    }

    /// <summary>
    /// A radio button; radios of one group (or of one name) check one at a time. The label is
    /// the child content.
    /// </summary>
    public class IgbRadio : BaseRendererControl
    {
        private bool _checked;
        private bool _disabled;
        private string _value;
        private EventCallback<IgbRadioChangeEventArgs>? _change;
        private string _changeRef;
        private EventCallback<bool>? _checkedChanged;
        private string _checkedChangedRef;

        public override string Type => "WebRadio";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbRadioModule.IsLoadRequested(IgBlazor))
            {
                IgbRadioModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked != value || !IsPropDirty("Checked")) { MarkPropDirty("Checked"); }
                _checked = value;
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
        public EventCallback<IgbRadioChangeEventArgs> Change
        {
            get { return _change ?? EventCallback<IgbRadioChangeEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbRadioChangeEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _change, ref eventCallbacksCache))
                    {
                        _change = value;
                        SetHandler<IgbRadioChangeEventArgs>(Name, "Change", value, args =>
                        {
                            if (args.Detail != null) { _checked = args.Detail.Checked; OnPropertyPropagatedOut(Name, "Checked"); }
                        });
                        OnRefChanged("Change", null, "event:::Change", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
                else
                {
                    _change = null;
                    SetHandler<IgbRadioChangeEventArgs>(Name, "Change", null, null);
                    OnRefChanged("Change", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
                }
            }
        }

        [Parameter]
        public EventCallback<bool> CheckedChanged
        {
            get { return _checkedChanged ?? EventCallback<bool>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<bool>.Empty))
                {
                    if (!CompareEventCallbacks(value, _checkedChanged, ref eventCallbacksCache))
                    {
                        _checkedChanged = value;
                        SetHandlerSimple(Name, "CheckedChanged", value, (object iv) => ReturnToBoolean(iv), (bool e) => { _checked = e; OnPropertyPropagatedOut(Name, "Checked"); });
                        OnRefChanged("CheckedChanged", null, "event:::CheckedChanged", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = refName; MarkPropDirty("CheckedChangedRef"); });
                    }
                }
                else
                {
                    _checkedChanged = null;
                    SetHandlerSimple<bool>(Name, "CheckedChanged", null, null);
                    OnRefChanged("CheckedChanged", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _checkedChangedRef = null; MarkPropDirty("CheckedChangedRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Checked")) { ser.AddBooleanProp("checked", _checked); }
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", _disabled); }
            if (IsPropDirty("Value")) { ser.AddStringProp("value", _value); }
            if (IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
            if (IsPropDirty("CheckedChangedRef")) { ser.AddStringProp("checkedChangedRef", _checkedChangedRef); }
        }
    }

    /// <summary>
    /// The detail of a radio's Change event: its new state and its value.
    /// </summary>
    public partial class IgbRadioChangeEventArgsDetail
    {
        public bool Checked { get; set; }

        public string Value { get; set; }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("checked")) Checked = ReturnToBoolean(args["checked"]);
            if (args.ContainsKey("value")) Value = ReturnToString(args["value"]);
        }
    }

    /// <summary>
    /// A group of radios (its child content), laid out by Alignment (RadioGroupAlignment names
    /// its values).
    /// </summary>
    public class IgbRadioGroup : BaseRendererControl
    {
        private ContentOrientation _alignment;

        public override string Type => "WebRadioGroup";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbRadioGroupModule.IsLoadRequested(IgBlazor))
            {
                IgbRadioGroupModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public ContentOrientation Alignment
        {
            get { return _alignment; }
            set
            {
                if (_alignment != value || !IsPropDirty("Alignment")) { MarkPropDirty("Alignment"); }
                _alignment = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Alignment")) { ser.AddEnumProp("alignment", _alignment); }
        }
    }
}
