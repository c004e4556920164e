namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A strip of actions shown over a grid row; its declared action buttons go to the browser as actionButtons.
    /// </summary>
    public partial class IgbActionStrip : BaseRendererControl
    {
        public override string Type => "WebActionStrip";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbActionStripModule.IsLoadRequested(IgBlazor))
            {
                IgbActionStripModule.Register(IgBlazor);
            }
        }

        private IgbGridActionsBaseDirectiveCollection _contentActionButtons;

        /// <summary>The action buttons declared inside the strip.</summary>
        public IgbGridActionsBaseDirectiveCollection ContentActionButtons => _contentActionButtons ??= new IgbGridActionsBaseDirectiveCollection(this, "ActionButtons");

        protected override string ParentTypeName => "ActionStripParent";

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ActionButtons")) ser.AddCollectionProp<IgbGridActionsBaseDirective>("actionButtons", ContentActionButtons);
        }
    }

    public class IgbActionStripCollection : BaseCollection<IgbActionStrip>
    {
        public IgbActionStripCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }

    public class IgbCalloutPlacementPositionsCollection : BaseCollection<CalloutPlacementPositions>
    {
        public IgbCalloutPlacementPositionsCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }

    /// <summary>
    /// Base of the chart axes: what the axes share, and the calls the chart makes on each.
    /// </summary>
    public partial class IgbAxis : BaseRendererElement
    {
        public override string Type => "Axis";

        /// <summary>Gives the axis the chart's axes; an axis that refers to another by name finds it there.</summary>
        protected internal virtual void BindAxes(IgbAxis[] axes)
        {
        }

        public virtual double[] GetFullRange()
        {
            return ReturnToDoubleArray(InvokeMethodSync("getFullRange"));
        }

        public virtual async Task<double[]> GetFullRangeAsync()
        {
            return ReturnToDoubleArray(await InvokeMethod("getFullRange"));
        }

        public virtual string GetValueLabel(double value)
        {
            return ReturnToString(InvokeMethodSync("getValueLabel", new object[] { value }, new[] { "Number" }));
        }

        public virtual async Task<string> GetValueLabelAsync(double value)
        {
            return ReturnToString(await InvokeMethod("getValueLabel", new object[] { value }, new[] { "Number" }));
        }

        public virtual object GetItemValue(object item, string memberPathName)
        {
            return ReturnToPrimitive(InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), memberPathName }, new[] { "Json", "String" }));
        }

        public virtual async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            return ReturnToPrimitive(await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), memberPathName }, new[] { "Json", "String" }));
        }
    }

    /// <summary>
    /// One tile of a tile manager.
    /// </summary>
    public partial class IgbTile : BaseRendererElement
    {
        public override string Type => "WebTile";

        /// <summary>The id of the browser element that holds the tile.</summary>
        public string ContainerId { get; set; }
    }

    /// <summary>
    /// One item of a tree.
    /// </summary>
    public partial class IgbTreeItem : BaseRendererElement
    {
        public override string Type => "WebTreeItem";
    }

    /// <summary>
    /// A coloured range of a radial gauge.
    /// </summary>
    public partial class IgbRadialGaugeRange : BaseRendererElement
    {
        public override string Type => "RadialGaugeRange";
    }

    /// <summary>
    /// An annotation shown on a chart axis.
    /// </summary>
    public partial class IgbAxisAnnotation : BaseRendererElement
    {
        public override string Type => "AxisAnnotation";
    }

    /// <summary>
    /// A column an indicator calculates from the price data.
    /// </summary>
    public partial class IgbCalculatedColumn : BaseRendererElement
    {
        public override string Type => "CalculatedColumn";
    }

    /// <summary>
    /// The drag service of a dock manager.
    /// </summary>
    public partial class IgbDragService : BaseRendererElement
    {
        public override string Type => "DragService";
    }

    /// <summary>
    /// The header element of a dock manager tab.
    /// </summary>
    public partial class IgbTabHeaderElement : BaseRendererElement
    {
        public override string Type => "TabHeaderElement";
    }

    /// <summary>
    /// Base of the label format specifiers of charts and grids.
    /// </summary>
    public partial class IgbFormatSpecifier : BaseRendererElement
    {
        public override string Type => "FormatSpecifier";
    }

    /// <summary>
    /// A number format for labels.
    /// </summary>
    public partial class IgbNumberFormatSpecifier : IgbFormatSpecifier
    {
        public override string Type => "NumberFormatSpecifier";
    }

    /// <summary>
    /// A date and time format for labels.
    /// </summary>
    public partial class IgbDateTimeFormatSpecifier : IgbFormatSpecifier
    {
        public override string Type => "DateTimeFormatSpecifier";
    }

    /// <summary>
    /// Base of the pie charts.
    /// </summary>
    public partial class IgbPieChartBase : BaseRendererControl
    {
        public override string Type => "PieChartBase";
    }

    /// <summary>
    /// Base of the ring series of a doughnut chart.
    /// </summary>
    public partial class IgbRingSeriesBase : BaseRendererElement
    {
        public override string Type => "RingSeriesBase";
    }

    /// <summary>
    /// A LinearGauge; its declared ranges go to the browser as ranges.
    /// </summary>
    public partial class IgbLinearGauge : BaseRendererControl
    {
        public override string Type => "LinearGauge";

        private BaseCollection<IgbLinearGraphRange> _contentRanges;

        /// <summary>The ranges declared inside the gauge.</summary>
        public BaseCollection<IgbLinearGraphRange> ContentRanges => _contentRanges ??= new BaseCollection<IgbLinearGraphRange>(this, "Ranges");

        protected override string ParentTypeName => "LinearGraphParent";

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Ranges")) ser.AddCollectionProp<IgbLinearGraphRange>("ranges", ContentRanges);
        }
    }

    /// <summary>
    /// A BulletGraph; its declared ranges go to the browser as ranges.
    /// </summary>
    public partial class IgbBulletGraph : BaseRendererControl
    {
        public override string Type => "BulletGraph";

        private BaseCollection<IgbLinearGraphRange> _contentRanges;

        /// <summary>The ranges declared inside the gauge.</summary>
        public BaseCollection<IgbLinearGraphRange> ContentRanges => _contentRanges ??= new BaseCollection<IgbLinearGraphRange>(this, "Ranges");

        protected override string ParentTypeName => "LinearGraphParent";

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Ranges")) ser.AddCollectionProp<IgbLinearGraphRange>("ranges", ContentRanges);
        }
    }

    /// <summary>
    /// The filter expression for the year to date.
    /// </summary>
    public partial class IgbYearToDateExpression : IgbWrapperExpression
    {
        public override string Type => "YearToDateExpression";
    }

    /// <summary>
    /// The filter expression for yesterday.
    /// </summary>
    public partial class IgbYesterdayExpression : IgbWrapperExpression
    {
        public override string Type => "YesterdayExpression";
    }

    /// <summary>
    /// The arguments of a browser event that carries one string value.
    /// </summary>
    public partial class IgbComponentValueChangedEventArgs : BaseRendererElement
    {
        public override string Type => "ComponentValueChangedEventArgs";

        private string _detail;

        /// <summary>The value the event carries.</summary>
        [Parameter]
        public string Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddStringProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = ReturnToString(args["detail"]);
        }
    }

    /// <summary>
    /// The arguments of a browser event that carries one bool value.
    /// </summary>
    public partial class IgbComponentBoolValueChangedEventArgs : BaseRendererElement
    {
        public override string Type => "ComponentBoolValueChangedEventArgs";

        private bool _detail;

        /// <summary>The value the event carries.</summary>
        [Parameter]
        public bool Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddBooleanProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = ReturnToBoolean(args["detail"]);
        }
    }

    /// <summary>
    /// The arguments of a browser event that carries one double value.
    /// </summary>
    public partial class IgbNumberEventArgs : BaseRendererElement
    {
        public override string Type => "NumberEventArgs";

        private double _detail;

        /// <summary>The value the event carries.</summary>
        [Parameter]
        public double Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddNumberProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = ReturnToDouble(args["detail"]);
        }
    }

    /// <summary>
    /// The arguments of a browser event that carries one DateTime value.
    /// </summary>
    public partial class IgbComponentDateValueChangedEventArgs : BaseRendererElement
    {
        public override string Type => "ComponentDateValueChangedEventArgs";

        private DateTime _detail;

        /// <summary>The value the event carries.</summary>
        [Parameter]
        public DateTime Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddDateTimeProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = ReturnToDate(args["detail"]);
        }
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbActiveNodeChangeEventArgsDetail.
    /// </summary>
    public partial class IgbActiveNodeChangeEventArgs : BaseRendererElement
    {
        public override string Type => "ActiveNodeChangeEventArgs";

        private IgbActiveNodeChangeEventArgsDetail _detail;

        [Parameter]
        public IgbActiveNodeChangeEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbActiveNodeChangeEventArgsDetail)ConvertReturnValue(args["detail"], "ActiveNodeChangeEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the ActiveNodeChange browser event.
    /// </summary>
    public partial class IgbActiveNodeChangeEventArgsDetail : BaseRendererElement
    {
        public override string Type => "ActiveNodeChangeEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbActivePaneEventArgsDetail.
    /// </summary>
    public partial class IgbActivePaneEventArgs : BaseRendererElement
    {
        public override string Type => "ActivePaneEventArgs";

        private IgbActivePaneEventArgsDetail _detail;

        [Parameter]
        public IgbActivePaneEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbActivePaneEventArgsDetail)ConvertReturnValue(args["detail"], "ActivePaneEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the ActivePane browser event.
    /// </summary>
    public partial class IgbActivePaneEventArgsDetail : BaseRendererElement
    {
        public override string Type => "ActivePaneEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbActiveStepChangedEventArgsDetail.
    /// </summary>
    public partial class IgbActiveStepChangedEventArgs : BaseRendererElement
    {
        public override string Type => "ActiveStepChangedEventArgs";

        private IgbActiveStepChangedEventArgsDetail _detail;

        [Parameter]
        public IgbActiveStepChangedEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbActiveStepChangedEventArgsDetail)ConvertReturnValue(args["detail"], "ActiveStepChangedEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the ActiveStepChanged browser event.
    /// </summary>
    public partial class IgbActiveStepChangedEventArgsDetail : BaseRendererElement
    {
        public override string Type => "ActiveStepChangedEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbActiveStepChangingEventArgsDetail.
    /// </summary>
    public partial class IgbActiveStepChangingEventArgs : BaseRendererElement
    {
        public override string Type => "ActiveStepChangingEventArgs";

        private IgbActiveStepChangingEventArgsDetail _detail;

        [Parameter]
        public IgbActiveStepChangingEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbActiveStepChangingEventArgsDetail)ConvertReturnValue(args["detail"], "ActiveStepChangingEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the ActiveStepChanging browser event.
    /// </summary>
    public partial class IgbActiveStepChangingEventArgsDetail : BaseRendererElement
    {
        public override string Type => "ActiveStepChangingEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbCancelableBrowserEventArgsDetail.
    /// </summary>
    public partial class IgbCancelableBrowserEventArgs : BaseRendererElement
    {
        public override string Type => "CancelableBrowserEventArgs";

        private IgbCancelableBrowserEventArgsDetail _detail;

        [Parameter]
        public IgbCancelableBrowserEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbCancelableBrowserEventArgsDetail)ConvertReturnValue(args["detail"], "CancelableBrowserEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the CancelableBrowser browser event.
    /// </summary>
    public partial class IgbCancelableBrowserEventArgsDetail : BaseRendererElement
    {
        public override string Type => "CancelableBrowserEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbCheckboxChangeEventArgsDetail.
    /// </summary>
    public partial class IgbCheckboxChangeEventArgs : BaseRendererElement
    {
        public override string Type => "CheckboxChangeEventArgs";

        private IgbCheckboxChangeEventArgsDetail _detail;

        [Parameter]
        public IgbCheckboxChangeEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbCheckboxChangeEventArgsDetail)ConvertReturnValue(args["detail"], "CheckboxChangeEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the CheckboxChange browser event.
    /// </summary>
    public partial class IgbCheckboxChangeEventArgsDetail : BaseRendererElement
    {
        public override string Type => "CheckboxChangeEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbComboChangeEventArgsDetail.
    /// </summary>
    public partial class IgbComboChangeEventArgs : BaseRendererElement
    {
        public override string Type => "ComboChangeEventArgs";

        private IgbComboChangeEventArgsDetail _detail;

        [Parameter]
        public IgbComboChangeEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbComboChangeEventArgsDetail)ConvertReturnValue(args["detail"], "ComboChangeEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the ComboChange browser event.
    /// </summary>
    public partial class IgbComboChangeEventArgsDetail : BaseRendererElement
    {
        public override string Type => "ComboChangeEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbRadioChangeEventArgsDetail.
    /// </summary>
    public partial class IgbRadioChangeEventArgs : BaseRendererElement
    {
        public override string Type => "RadioChangeEventArgs";

        private IgbRadioChangeEventArgsDetail _detail;

        [Parameter]
        public IgbRadioChangeEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbRadioChangeEventArgsDetail)ConvertReturnValue(args["detail"], "RadioChangeEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the RadioChange browser event.
    /// </summary>
    public partial class IgbRadioChangeEventArgsDetail : BaseRendererElement
    {
        public override string Type => "RadioChangeEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbTileChangeStateEventArgsDetail.
    /// </summary>
    public partial class IgbTileChangeStateEventArgs : BaseRendererElement
    {
        public override string Type => "TileChangeStateEventArgs";

        private IgbTileChangeStateEventArgsDetail _detail;

        [Parameter]
        public IgbTileChangeStateEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbTileChangeStateEventArgsDetail)ConvertReturnValue(args["detail"], "TileChangeStateEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the TileChangeState browser event.
    /// </summary>
    public partial class IgbTileChangeStateEventArgsDetail : BaseRendererElement
    {
        public override string Type => "TileChangeStateEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbTreeSelectionEventArgsDetail.
    /// </summary>
    public partial class IgbTreeSelectionEventArgs : BaseRendererElement
    {
        public override string Type => "TreeSelectionEventArgs";

        private IgbTreeSelectionEventArgsDetail _detail;

        [Parameter]
        public IgbTreeSelectionEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbTreeSelectionEventArgsDetail)ConvertReturnValue(args["detail"], "TreeSelectionEventArgsDetail", true);
        }
    }

    /// <summary>
    /// The detail of the TreeSelection browser event.
    /// </summary>
    public partial class IgbTreeSelectionEventArgsDetail : BaseRendererElement
    {
        public override string Type => "TreeSelectionEventArgsDetail";
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbTab.
    /// </summary>
    public partial class IgbTabComponentEventArgs : BaseRendererElement
    {
        public override string Type => "TabComponentEventArgs";

        private IgbTab _detail;

        [Parameter]
        public IgbTab Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbTab)ConvertReturnValue(args["detail"], "Tab", true);
        }
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbTile.
    /// </summary>
    public partial class IgbTileComponentEventArgs : BaseRendererElement
    {
        public override string Type => "TileComponentEventArgs";

        private IgbTile _detail;

        [Parameter]
        public IgbTile Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbTile)ConvertReturnValue(args["detail"], "Tile", true);
        }
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbTreeItem.
    /// </summary>
    public partial class IgbTreeItemComponentEventArgs : BaseRendererElement
    {
        public override string Type => "TreeItemComponentEventArgs";

        private IgbTreeItem _detail;

        [Parameter]
        public IgbTreeItem Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbTreeItem)ConvertReturnValue(args["detail"], "TreeItem", true);
        }
    }

    /// <summary>
    /// The arguments of a browser event; its detail is a IgbDropdownItem.
    /// </summary>
    public partial class IgbDropdownItemComponentEventArgs : BaseRendererElement
    {
        public override string Type => "DropdownItemComponentEventArgs";

        private IgbDropdownItem _detail;

        [Parameter]
        public IgbDropdownItem Detail
        {
            get => _detail;
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            if (args.ContainsKey("detail")) Detail = (IgbDropdownItem)ConvertReturnValue(args["detail"], "DropdownItem", true);
        }
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbSelectItemComponentEventArgs : BaseRendererElement
    {
        public override string Type => "SelectItemComponentEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbExpansionPanelComponentEventArgs : BaseRendererElement
    {
        public override string Type => "ExpansionPanelComponentEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbCancelableEventArgs : BaseRendererElement
    {
        public override string Type => "CancelableEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbCalloutContentUpdatingEventArgs : BaseRendererElement
    {
        public override string Type => "CalloutContentUpdatingEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbCalloutLabelUpdatingEventArgs : BaseRendererElement
    {
        public override string Type => "CalloutLabelUpdatingEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbCalloutRenderStyleUpdatingEventArgs : BaseRendererElement
    {
        public override string Type => "CalloutRenderStyleUpdatingEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbCalloutSeriesSelectingEventArgs : BaseRendererElement
    {
        public override string Type => "CalloutSeriesSelectingEventArgs";
    }

    /// <summary>
    /// The arguments of a browser event.
    /// </summary>
    public partial class IgbCalloutStyleUpdatingEventArgs : BaseRendererElement
    {
        public override string Type => "CalloutStyleUpdatingEventArgs";
    }

    /// <summary>
    /// A CalendarDate value as the browser side passes it.
    /// </summary>
    public partial class IgbCalendarDate : BaseRendererElement
    {
        public override string Type => "CalendarDate";
    }

    /// <summary>
    /// A CalendarFormatOptions value as the browser side passes it.
    /// </summary>
    public partial class IgbCalendarFormatOptions : BaseRendererElement
    {
        public override string Type => "CalendarFormatOptions";
    }

    /// <summary>
    /// A FocusOptions value as the browser side passes it.
    /// </summary>
    public partial class IgbFocusOptions : BaseRendererElement
    {
        public override string Type => "FocusOptions";
    }

    /// <summary>
    /// A IconMeta value as the browser side passes it.
    /// </summary>
    public partial class IgbIconMeta : BaseRendererElement
    {
        public override string Type => "IconMeta";
    }

    /// <summary>
    /// A RangeSliderValue value as the browser side passes it.
    /// </summary>
    public partial class IgbRangeSliderValue : BaseRendererElement
    {
        public override string Type => "RangeSliderValue";
    }

    /// <summary>
    /// A DateTimeCellInfo value as the browser side passes it.
    /// </summary>
    public partial class IgbDateTimeCellInfo : IgbCellInfo
    {
        public override string Type => "DateTimeCellInfo";
    }
}
