namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A modal dialog with a title; its child content is the body (and, by slot="footer", its
    /// buttons). ShowAsync and HideAsync open and close it; Closed comes when the person closes it.
    /// </summary>
    public class IgbDialog : BaseRendererControl
    {
        private bool _open;
        private string _title;
        private bool _hideDefaultAction;
        private bool _closeOnOutsideClick;
        private EventCallback<IgbVoidEventArgs>? _closed;
        private string _closedRef;

        public override string Type => "WebDialog";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbDialogModule.IsLoadRequested(IgBlazor))
            {
                IgbDialogModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Sent only when it changes: the methods open and close the dialog in the browser, and a
        /// page that opens it by ShowAsync while passing Open="false" keeps it open.
        /// </summary>
        [Parameter]
        public bool Open
        {
            get { return _open; }
            set
            {
                if (_open != value) { MarkPropDirty("Open"); }
                _open = value;
            }
        }

        [Parameter]
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value || !IsPropDirty("Title")) { MarkPropDirty("Title"); }
                _title = value;
            }
        }

        [Parameter]
        public bool HideDefaultAction
        {
            get { return _hideDefaultAction; }
            set
            {
                if (_hideDefaultAction != value || !IsPropDirty("HideDefaultAction")) { MarkPropDirty("HideDefaultAction"); }
                _hideDefaultAction = value;
            }
        }

        [Parameter]
        public bool CloseOnOutsideClick
        {
            get { return _closeOnOutsideClick; }
            set
            {
                if (_closeOnOutsideClick != value || !IsPropDirty("CloseOnOutsideClick")) { MarkPropDirty("CloseOnOutsideClick"); }
                _closeOnOutsideClick = value;
            }
        }

        [Parameter]
        public EventCallback<IgbVoidEventArgs> Closed
        {
            get { return _closed ?? EventCallback<IgbVoidEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbVoidEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _closed, ref eventCallbacksCache))
                    {
                        _closed = value;
                        SetHandler<IgbVoidEventArgs>(Name, "Closed", value, args => { _open = false; OnPropertyPropagatedOut(Name, "Open"); });
                        OnRefChanged("Closed", null, "event:::Closed", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _closedRef = refName; MarkPropDirty("ClosedRef"); });
                    }
                }
                else
                {
                    _closed = null;
                    SetHandler<IgbVoidEventArgs>(Name, "Closed", null, null);
                    OnRefChanged("Closed", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _closedRef = null; MarkPropDirty("ClosedRef"); });
                }
            }
        }

        public async Task ShowAsync()
        {
            await InvokeMethod("show", new object[] { }, new string[] { });
        }

        public async Task HideAsync()
        {
            await InvokeMethod("hide", new object[] { }, new string[] { });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Open")) { ser.AddBooleanProp("open", _open); }
            if (IsPropDirty("Title")) { ser.AddStringProp("title", _title); }
            if (IsPropDirty("HideDefaultAction")) { ser.AddBooleanProp("hideDefaultAction", _hideDefaultAction); }
            if (IsPropDirty("CloseOnOutsideClick")) { ser.AddBooleanProp("closeOnOutsideClick", _closeOnOutsideClick); }
            if (IsPropDirty("ClosedRef")) { ser.AddStringProp("closedRef", _closedRef); }
        }
    }

    /// <summary>
    /// A side menu of IgbNavDrawerItem (its child content), shown while Open; ToggleAsync opens
    /// or closes it.
    /// </summary>
    public class IgbNavDrawer : BaseRendererControl
    {
        private bool _open;

        public override string Type => "WebNavDrawer";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbNavDrawerModule.IsLoadRequested(IgBlazor))
            {
                IgbNavDrawerModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Sent only when it changes: the methods open and close the drawer in the browser, and a
        /// page that opens it by ToggleAsync while passing Open="false" keeps it open.
        /// </summary>
        [Parameter]
        public bool Open
        {
            get { return _open; }
            set
            {
                if (_open != value) { MarkPropDirty("Open"); }
                _open = value;
            }
        }

        public async Task ToggleAsync()
        {
            await InvokeMethod("toggle", new object[] { }, new string[] { });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Open")) { ser.AddBooleanProp("open", _open); }
        }
    }

    /// <summary>One entry of an IgbNavDrawer; a click reaches the page through its onclick attribute.</summary>
    public class IgbNavDrawerItem : BaseRendererControl
    {
        public override string Type => "WebNavDrawerItem";
    }

    /// <summary>
    /// A set of IgbTab (its child content), one shown at a time. Change brings the tab chosen.
    /// </summary>
    public class IgbTabs : BaseRendererControl
    {
        private EventCallback<IgbTabComponentEventArgs>? _change;
        private string _changeRef;

        public override string Type => "WebTabs";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTabsModule.IsLoadRequested(IgBlazor))
            {
                IgbTabsModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public EventCallback<IgbTabComponentEventArgs> Change
        {
            get { return _change ?? EventCallback<IgbTabComponentEventArgs>.Empty; }
            set
            {
                if (!value.Equals(EventCallback<IgbTabComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _change, ref eventCallbacksCache))
                    {
                        _change = value;
                        SetHandler<IgbTabComponentEventArgs>(Name, "Change", value, null);
                        OnRefChanged("Change", null, "event:::Change", isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
                else
                {
                    _change = null;
                    SetHandler<IgbTabComponentEventArgs>(Name, "Change", null, null);
                    OnRefChanged("Change", null, null, isScript: true, isEvent: false, (refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
        }
    }

    /// <summary>
    /// One tab of an IgbTabs: its header shows Label, its child content is its panel. It is also
    /// the detail of the tabs' Change event, filled from the browser's label.
    /// </summary>
    public partial class IgbTab : BaseRendererControl
    {
        private string _label;
        private string _panel;

        public override string Type => "WebTab";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTabModule.IsLoadRequested(IgBlazor))
            {
                IgbTabModule.Register(IgBlazor);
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
        public string Panel
        {
            get { return _panel; }
            set
            {
                if (_panel != value || !IsPropDirty("Panel")) { MarkPropDirty("Panel"); }
                _panel = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Label")) { ser.AddStringProp("label", _label); }
            if (IsPropDirty("Panel")) { ser.AddStringProp("panel", _panel); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("label")) Label = ReturnToString(args["label"]);
            if (args.ContainsKey("panel")) Panel = ReturnToString(args["panel"]);
        }
    }

    /// <summary>A drop-down list of IgbDropdownItem (its child content), opened by its slot="target" button.</summary>
    public class IgbDropdown : BaseRendererControl
    {
        public override string Type => "WebDropdown";

        protected override string ResolveDisplay() => "inline-block";
    }

    /// <summary>One item of an IgbDropdown; a click reaches the page through its onclick attribute.</summary>
    public partial class IgbDropdownItem : BaseRendererControl
    {
        public override string Type => "WebDropdownItem";
    }

    /// <summary>A carousel of IgbCarouselSlide (its child content).</summary>
    public class IgbCarousel : BaseRendererControl
    {
        public override string Type => "WebCarousel";
    }

    /// <summary>One slide of an IgbCarousel.</summary>
    public class IgbCarouselSlide : BaseRendererControl
    {
        public override string Type => "WebCarouselSlide";
    }

    /// <summary>A list of IgbListItem, with an IgbListHeader.</summary>
    public class IgbList : BaseRendererControl
    {
        public override string Type => "WebList";
    }

    public class IgbListHeader : BaseRendererControl
    {
        public override string Type => "WebListHeader";
    }

    public class IgbListItem : BaseRendererControl
    {
        public override string Type => "WebListItem";
    }
}
