namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A push button. Its content is the child content; a click reaches the page through the
    /// onclick attribute given in markup (it stays on the button's element).
    /// </summary>
    public class IgbButton : BaseRendererControl
    {
        private bool _disabled;
        private ButtonVariant _variant;

        public override string Type => "WebButton";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbButtonModule.IsLoadRequested(IgBlazor))
            {
                IgbButtonModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "inline-block";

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
        public ButtonVariant Variant
        {
            get { return _variant; }
            set
            {
                if (_variant != value || !IsPropDirty("Variant")) { MarkPropDirty("Variant"); }
                _variant = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", _disabled); }
            if (IsPropDirty("Variant")) { ser.AddEnumProp("variant", _variant); }
        }
    }

    /// <summary>
    /// A button that shows an icon (its child content).
    /// </summary>
    public class IgbIconButton : BaseRendererControl
    {
        private IconButtonVariant _variant;

        public override string Type => "WebIconButton";

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public IconButtonVariant Variant
        {
            get { return _variant; }
            set
            {
                if (_variant != value || !IsPropDirty("Variant")) { MarkPropDirty("Variant"); }
                _variant = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Variant")) { ser.AddEnumProp("variant", _variant); }
        }
    }

    /// <summary>
    /// One button of a button group; the group reports its Value when it is selected.
    /// </summary>
    public class IgbToggleButton : BaseRendererControl
    {
        private string _value;
        private bool _disabled;
        private bool _selected;

        public override string Type => "WebToggleButton";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbToggleButtonModule.IsLoadRequested(IgBlazor))
            {
                IgbToggleButtonModule.Register(IgBlazor);
            }
        }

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
    }

    /// <summary>
    /// A group of toggle buttons (its child content). Select brings the Value of the button
    /// that became selected.
    /// </summary>
    public class IgbButtonGroup : BaseRendererControl
    {
        private ButtonGroupSelection _selection;
        private EventCallback<IgbComponentValueChangedEventArgs>? _select;
        private string _selectRef;

        public override string Type => "WebButtonGroup";

        protected override string ResolveDisplay() => "inline-block";

        [Parameter]
        public ButtonGroupSelection Selection
        {
            get { return _selection; }
            set
            {
                if (_selection != value || !IsPropDirty("Selection")) { MarkPropDirty("Selection"); }
                _selection = value;
            }
        }

        [Parameter]
        public EventCallback<IgbComponentValueChangedEventArgs> Select
        {
            get { return _select ?? EventCallback<IgbComponentValueChangedEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbComponentValueChangedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _select, ref eventCallbacksCache))
                    {
                        _select = value;
                        SetHandler<IgbComponentValueChangedEventArgs>(Name, "Select", value, null);
                        OnRefChanged("Select", null, "event:::Select", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectRef = refName; MarkPropDirty("SelectRef"); });
                    }
                }
                else
                {
                    _select = null;
                    SetHandler<IgbComponentValueChangedEventArgs>(Name, "Select", null, null);
                    OnRefChanged("Select", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _selectRef = null; MarkPropDirty("SelectRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Selection")) { ser.AddEnumProp("selection", _selection); }
            if (IsPropDirty("SelectRef")) { ser.AddStringProp("selectRef", _selectRef); }
        }
    }

    /// <summary>
    /// The ripple effect inside a button; it has no settings.
    /// </summary>
    public class IgbRipple : BaseRendererControl
    {
        public override string Type => "WebRipple";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbRippleModule.IsLoadRequested(IgBlazor))
            {
                IgbRippleModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "contents";
    }
}
