using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the browser-side financial chart. Each settable property records its
    /// value and marks itself dirty, and SerializeCore sends only dirty properties, so the renderer
    /// receives just what has been set since properties were last flushed.
    /// </summary>
    public class IgbFinancialChart : IgbXYChart
    {
        private RenderFragment<IgbDataContext> _tooltipTemplate;
        /// <summary>
        /// Holds the ref name passed back by OnRefChanged. This name, not the RenderFragment
        /// itself, is what gets serialized to the renderer as "tooltipTemplateRef".
        /// </summary>
        private string _tooltipTemplateRef;
        /// <summary>
        /// A fresh id is generated each time the template changes, so every template instance gets
        /// its own registration key.
        /// </summary>
        private string _tooltipTemplateId;
        private double _leftMargin;
        private bool _isHorizontalZoomEnabled;
        private double _toolbarHeight;
        private bool _yAxisIsLogarithmic;
        private int _yAxisLogarithmBase;
        private double _yAxisInterval;
        private double _yAxisMinimumValue;
        private double _yAxisMaximumValue;
        private double _yAxisMinorInterval;
        private FinancialChartVolumeType _volumeType;
        private FinancialChartXAxisMode _xAxisMode;
        private double _xAxisZoomMaximumCategoryRange;
        private double _xAxisZoomToCategoryStart;
        private double _xAxisZoomMaximumItemSpan;
        private double _xAxisZoomToCategoryRange;
        private double _xAxisZoomToItemSpan;
        private FinancialChartYAxisMode _yAxisMode;
        private bool _isToolbarVisible;
        private FinancialChartType _chartType;
        private HorizontalAlignment _yAxisLabelHorizontalAlignment;
        private bool _isWindowSyncedToVisibleRange;
        private IgbFinancialIndicatorTypeCollection _indicatorTypes;
        private IgbFinancialOverlayTypeCollection _overlayTypes;
        private bool _yAxisAbbreviateLargeNumbers;
        private double _resolution;
        private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
        private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
        private FinancialChartZoomSliderType _zoomSliderType;
        private string _negativeBrushes;
        private string _negativeOutlines;
        private string _overlayBrushes;
        private string _overlayOutlines;
        private string _volumeOutlines;
        private string _volumeBrushes;
        private string _indicatorNegativeBrushes;
        private string _indicatorBrushes;
        private double _volumeThickness;
        private double _overlayThickness;
        private double _overlayMultiplier;
        private double _indicatorThickness;
        private IgbIndicatorDisplayTypeCollection _indicatorDisplayTypes;
        private int _indicatorPeriod;
        private double _indicatorMultiplier;
        private int _indicatorSmoothingPeriod;
        private int _indicatorShortPeriod;
        private int _indicatorLongPeriod;
        private int _indicatorSignalPeriod;
        private IgbFinancialChartRangeSelectorOptionCollection _rangeSelectorOptions;
        private string[] _customIndicatorNames;
        private bool _isVerticalZoomEnabled;
        private string _zoomSliderXAxisMajorStroke;
        private double _zoomSliderXAxisMajorStrokeThickness;
        private bool _isLegendVisible;
        private IgbTimeAxisBreakCollection _xAxisBreaks;
        private string _applyCustomIndicatorsScript;

        /// <summary>
        /// Always true for this chart; it is not driven by any property value.
        /// </summary>
        protected override bool NeedsDynamicContent { get => true; }

        [Parameter]
        public RenderFragment<IgbDataContext> TooltipTemplate
        {
            get => _tooltipTemplate;
            // Assigning the same template again does nothing. Only a change registers a new
            // template and a new ref.
            set
            {
                var oldValue = _tooltipTemplate;
                _tooltipTemplate = value;
                // RenderFragment is a delegate, so this uses delegate equality. A delegate with a
                // different target or method counts as a change even if it renders the same
                // markup.
                if (oldValue != _tooltipTemplate)
                {
                    // Registers the new template under a new id before the ref is announced. The
                    // ref string below points at this id, so the order of these two steps must
                    // stay as it is.
                    _tooltipTemplateId = Guid.NewGuid().ToString();
                    UpdateTemplate(_tooltipTemplateId, _tooltipTemplate, typeof(IgbDataContext));
                    // The value sent is "template:::" followed by the id. For example, the id
                    // "3f2a…" becomes "template:::3f2a…". The callback stores the ref name it
                    // receives and marks TooltipTemplateRef dirty so the next serialization
                    // carries it.
                    OnRefChanged("TooltipTemplateRef", null, $"template:::{_tooltipTemplateId}", true, false, (refName, oldV, newValue) =>
                    {
                        _tooltipTemplateRef = refName;
                        MarkPropDirty("TooltipTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Type name the renderer uses to pick the matching browser-side component. It must stay
        /// "FinancialChart".
        /// </summary>
        public override string Type { get { return "FinancialChart"; } }

        protected override void EnsureModulesLoaded()
        {
        // Registers the chart module at most once per IgBlazor instance. Later instances see the
        // load request and skip it.
        if (!IgbFinancialChartModule.IsLoadRequested(IgBlazor)) {
            IgbFinancialChartModule.Register(IgBlazor);
        }
    }


        /// <summary>
        /// Both axis bounds start at DateTime.MinValue. They are not dirty until assigned, so this
        /// default is never sent unless a caller sets it explicitly.
        /// </summary>
        private System.DateTime _xAxisMinimumValue = System.DateTime.MinValue;
    private System.DateTime _xAxisMaximumValue = System.DateTime.MinValue;

        public IgbFinancialChart()
        {
        }

        /// <summary>
        /// Every property setter in this class follows one rule. A changed value marks the property
        /// dirty, and so does any assignment while it is not dirty yet. As a result, after any set,
        /// even one with an unchanged value, the property is dirty and will be serialized. The
        /// field is written after the mark, but SerializeCore reads the field later, so the order
        /// within the setter does not matter.
        /// </summary>
        [Parameter]
        public override double LeftMargin { get => _leftMargin; set { if (_leftMargin != value || !IsPropDirty("LeftMargin")) { MarkPropDirty("LeftMargin"); } _leftMargin = value; } }
        [Parameter]
        public override bool IsHorizontalZoomEnabled { get => _isHorizontalZoomEnabled; set { if (_isHorizontalZoomEnabled != value || !IsPropDirty("IsHorizontalZoomEnabled")) { MarkPropDirty("IsHorizontalZoomEnabled"); } _isHorizontalZoomEnabled = value; } }
        [Parameter]
        public double ToolbarHeight { get => _toolbarHeight; set { if (_toolbarHeight != value || !IsPropDirty("ToolbarHeight")) { MarkPropDirty("ToolbarHeight"); } _toolbarHeight = value; } }
        [Parameter]
        public bool YAxisIsLogarithmic { get => _yAxisIsLogarithmic; set { if (_yAxisIsLogarithmic != value || !IsPropDirty("YAxisIsLogarithmic")) { MarkPropDirty("YAxisIsLogarithmic"); } _yAxisIsLogarithmic = value; } }
        [Parameter]
        public int YAxisLogarithmBase { get => _yAxisLogarithmBase; set { if (_yAxisLogarithmBase != value || !IsPropDirty("YAxisLogarithmBase")) { MarkPropDirty("YAxisLogarithmBase"); } _yAxisLogarithmBase = value; } }
        [Parameter]
        public double YAxisInterval { get => _yAxisInterval; set { if (_yAxisInterval != value || !IsPropDirty("YAxisInterval")) { MarkPropDirty("YAxisInterval"); } _yAxisInterval = value; } }
        [Parameter]
        public double YAxisMinimumValue { get => _yAxisMinimumValue; set { if (_yAxisMinimumValue != value || !IsPropDirty("YAxisMinimumValue")) { MarkPropDirty("YAxisMinimumValue"); } _yAxisMinimumValue = value; } }
        [Parameter]
        public double YAxisMaximumValue { get => _yAxisMaximumValue; set { if (_yAxisMaximumValue != value || !IsPropDirty("YAxisMaximumValue")) { MarkPropDirty("YAxisMaximumValue"); } _yAxisMaximumValue = value; } }
        [Parameter]
        public double YAxisMinorInterval { get => _yAxisMinorInterval; set { if (_yAxisMinorInterval != value || !IsPropDirty("YAxisMinorInterval")) { MarkPropDirty("YAxisMinorInterval"); } _yAxisMinorInterval = value; } }
        [Parameter]
        public FinancialChartVolumeType VolumeType { get => _volumeType; set { if (_volumeType != value || !IsPropDirty("VolumeType")) { MarkPropDirty("VolumeType"); } _volumeType = value; } }
        [Parameter]
        public FinancialChartXAxisMode XAxisMode { get => _xAxisMode; set { if (_xAxisMode != value || !IsPropDirty("XAxisMode")) { MarkPropDirty("XAxisMode"); } _xAxisMode = value; } }
        [Parameter]
        public double XAxisZoomMaximumCategoryRange { get => _xAxisZoomMaximumCategoryRange; set { if (_xAxisZoomMaximumCategoryRange != value || !IsPropDirty("XAxisZoomMaximumCategoryRange")) { MarkPropDirty("XAxisZoomMaximumCategoryRange"); } _xAxisZoomMaximumCategoryRange = value; } }
        [Parameter]
        public double XAxisZoomToCategoryStart { get => _xAxisZoomToCategoryStart; set { if (_xAxisZoomToCategoryStart != value || !IsPropDirty("XAxisZoomToCategoryStart")) { MarkPropDirty("XAxisZoomToCategoryStart"); } _xAxisZoomToCategoryStart = value; } }
        [Parameter]
        public double XAxisZoomMaximumItemSpan { get => _xAxisZoomMaximumItemSpan; set { if (_xAxisZoomMaximumItemSpan != value || !IsPropDirty("XAxisZoomMaximumItemSpan")) { MarkPropDirty("XAxisZoomMaximumItemSpan"); } _xAxisZoomMaximumItemSpan = value; } }
        [Parameter]
        public double XAxisZoomToCategoryRange { get => _xAxisZoomToCategoryRange; set { if (_xAxisZoomToCategoryRange != value || !IsPropDirty("XAxisZoomToCategoryRange")) { MarkPropDirty("XAxisZoomToCategoryRange"); } _xAxisZoomToCategoryRange = value; } }
        [Parameter]
        public double XAxisZoomToItemSpan { get => _xAxisZoomToItemSpan; set { if (_xAxisZoomToItemSpan != value || !IsPropDirty("XAxisZoomToItemSpan")) { MarkPropDirty("XAxisZoomToItemSpan"); } _xAxisZoomToItemSpan = value; } }
        [Parameter]
        public FinancialChartYAxisMode YAxisMode { get => _yAxisMode; set { if (_yAxisMode != value || !IsPropDirty("YAxisMode")) { MarkPropDirty("YAxisMode"); } _yAxisMode = value; } }
        [Parameter]
        public bool IsToolbarVisible { get => _isToolbarVisible; set { if (_isToolbarVisible != value || !IsPropDirty("IsToolbarVisible")) { MarkPropDirty("IsToolbarVisible"); } _isToolbarVisible = value; } }
        [Parameter]
        public FinancialChartType ChartType { get => _chartType; set { if (_chartType != value || !IsPropDirty("ChartType")) { MarkPropDirty("ChartType"); } _chartType = value; } }
        [Parameter]
        public override HorizontalAlignment YAxisLabelHorizontalAlignment { get => _yAxisLabelHorizontalAlignment; set { if (_yAxisLabelHorizontalAlignment != value || !IsPropDirty("YAxisLabelHorizontalAlignment")) { MarkPropDirty("YAxisLabelHorizontalAlignment"); } _yAxisLabelHorizontalAlignment = value; } }
        [Parameter]
        public bool IsWindowSyncedToVisibleRange { get => _isWindowSyncedToVisibleRange; set { if (_isWindowSyncedToVisibleRange != value || !IsPropDirty("IsWindowSyncedToVisibleRange")) { MarkPropDirty("IsWindowSyncedToVisibleRange"); } _isWindowSyncedToVisibleRange = value; } }
        /// <summary>
        /// The collection properties are created lazily on first get, bound to this chart and to
        /// their property name. A get alone does not mark them dirty. The setter compares
        /// references, so assigning the same instance counts as unchanged.
        /// </summary>
        public IgbFinancialIndicatorTypeCollection IndicatorTypes { get { if (_indicatorTypes == null) { _indicatorTypes = new IgbFinancialIndicatorTypeCollection(this, "IndicatorTypes"); } return _indicatorTypes; } set { if (!Object.ReferenceEquals(_indicatorTypes, value) || !IsPropDirty("IndicatorTypes")) { MarkPropDirty("IndicatorTypes"); } _indicatorTypes = value; } }
        public IgbFinancialOverlayTypeCollection OverlayTypes { get { if (_overlayTypes == null) { _overlayTypes = new IgbFinancialOverlayTypeCollection(this, "OverlayTypes"); } return _overlayTypes; } set { if (!Object.ReferenceEquals(_overlayTypes, value) || !IsPropDirty("OverlayTypes")) { MarkPropDirty("OverlayTypes"); } _overlayTypes = value; } }
        [Parameter]
        public bool YAxisAbbreviateLargeNumbers { get => _yAxisAbbreviateLargeNumbers; set { if (_yAxisAbbreviateLargeNumbers != value || !IsPropDirty("YAxisAbbreviateLargeNumbers")) { MarkPropDirty("YAxisAbbreviateLargeNumbers"); } _yAxisAbbreviateLargeNumbers = value; } }
        [Parameter]
        public override double Resolution { get => _resolution; set { if (_resolution != value || !IsPropDirty("Resolution")) { MarkPropDirty("Resolution"); } _resolution = value; } }
        [Parameter]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels { get => _xAxisEnhancedIntervalPreferMoreCategoryLabels; set { if (_xAxisEnhancedIntervalPreferMoreCategoryLabels != value || !IsPropDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels")) { MarkPropDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels"); } _xAxisEnhancedIntervalPreferMoreCategoryLabels = value; } }
        [Parameter]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels { get => _yAxisEnhancedIntervalPreferMoreCategoryLabels; set { if (_yAxisEnhancedIntervalPreferMoreCategoryLabels != value || !IsPropDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels")) { MarkPropDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels"); } _yAxisEnhancedIntervalPreferMoreCategoryLabels = value; } }
        [Parameter]
        public FinancialChartZoomSliderType ZoomSliderType { get => _zoomSliderType; set { if (_zoomSliderType != value || !IsPropDirty("ZoomSliderType")) { MarkPropDirty("ZoomSliderType"); } _zoomSliderType = value; } }
        [Parameter]
        public string NegativeBrushes { get => _negativeBrushes; set { if (_negativeBrushes != value || !IsPropDirty("NegativeBrushes")) { MarkPropDirty("NegativeBrushes"); } _negativeBrushes = value; } }
        [Parameter]
        public string NegativeOutlines { get => _negativeOutlines; set { if (_negativeOutlines != value || !IsPropDirty("NegativeOutlines")) { MarkPropDirty("NegativeOutlines"); } _negativeOutlines = value; } }
        [Parameter]
        public string OverlayBrushes { get => _overlayBrushes; set { if (_overlayBrushes != value || !IsPropDirty("OverlayBrushes")) { MarkPropDirty("OverlayBrushes"); } _overlayBrushes = value; } }
        [Parameter]
        public string OverlayOutlines { get => _overlayOutlines; set { if (_overlayOutlines != value || !IsPropDirty("OverlayOutlines")) { MarkPropDirty("OverlayOutlines"); } _overlayOutlines = value; } }
        [Parameter]
        public string VolumeOutlines { get => _volumeOutlines; set { if (_volumeOutlines != value || !IsPropDirty("VolumeOutlines")) { MarkPropDirty("VolumeOutlines"); } _volumeOutlines = value; } }
        [Parameter]
        public string VolumeBrushes { get => _volumeBrushes; set { if (_volumeBrushes != value || !IsPropDirty("VolumeBrushes")) { MarkPropDirty("VolumeBrushes"); } _volumeBrushes = value; } }
        [Parameter]
        public string IndicatorNegativeBrushes { get => _indicatorNegativeBrushes; set { if (_indicatorNegativeBrushes != value || !IsPropDirty("IndicatorNegativeBrushes")) { MarkPropDirty("IndicatorNegativeBrushes"); } _indicatorNegativeBrushes = value; } }
        [Parameter]
        public string IndicatorBrushes { get => _indicatorBrushes; set { if (_indicatorBrushes != value || !IsPropDirty("IndicatorBrushes")) { MarkPropDirty("IndicatorBrushes"); } _indicatorBrushes = value; } }
        [Parameter]
        public double VolumeThickness { get => _volumeThickness; set { if (_volumeThickness != value || !IsPropDirty("VolumeThickness")) { MarkPropDirty("VolumeThickness"); } _volumeThickness = value; } }
        [Parameter]
        public double OverlayThickness { get => _overlayThickness; set { if (_overlayThickness != value || !IsPropDirty("OverlayThickness")) { MarkPropDirty("OverlayThickness"); } _overlayThickness = value; } }
        [Parameter]
        public double OverlayMultiplier { get => _overlayMultiplier; set { if (_overlayMultiplier != value || !IsPropDirty("OverlayMultiplier")) { MarkPropDirty("OverlayMultiplier"); } _overlayMultiplier = value; } }
        [Parameter]
        public double IndicatorThickness { get => _indicatorThickness; set { if (_indicatorThickness != value || !IsPropDirty("IndicatorThickness")) { MarkPropDirty("IndicatorThickness"); } _indicatorThickness = value; } }
        public IgbIndicatorDisplayTypeCollection IndicatorDisplayTypes { get { if (_indicatorDisplayTypes == null) { _indicatorDisplayTypes = new IgbIndicatorDisplayTypeCollection(this, "IndicatorDisplayTypes"); } return _indicatorDisplayTypes; } set { if (!Object.ReferenceEquals(_indicatorDisplayTypes, value) || !IsPropDirty("IndicatorDisplayTypes")) { MarkPropDirty("IndicatorDisplayTypes"); } _indicatorDisplayTypes = value; } }
        [Parameter]
        public int IndicatorPeriod { get => _indicatorPeriod; set { if (_indicatorPeriod != value || !IsPropDirty("IndicatorPeriod")) { MarkPropDirty("IndicatorPeriod"); } _indicatorPeriod = value; } }
        [Parameter]
        public double IndicatorMultiplier { get => _indicatorMultiplier; set { if (_indicatorMultiplier != value || !IsPropDirty("IndicatorMultiplier")) { MarkPropDirty("IndicatorMultiplier"); } _indicatorMultiplier = value; } }
        [Parameter]
        public int IndicatorSmoothingPeriod { get => _indicatorSmoothingPeriod; set { if (_indicatorSmoothingPeriod != value || !IsPropDirty("IndicatorSmoothingPeriod")) { MarkPropDirty("IndicatorSmoothingPeriod"); } _indicatorSmoothingPeriod = value; } }
        [Parameter]
        public int IndicatorShortPeriod { get => _indicatorShortPeriod; set { if (_indicatorShortPeriod != value || !IsPropDirty("IndicatorShortPeriod")) { MarkPropDirty("IndicatorShortPeriod"); } _indicatorShortPeriod = value; } }
        [Parameter]
        public int IndicatorLongPeriod { get => _indicatorLongPeriod; set { if (_indicatorLongPeriod != value || !IsPropDirty("IndicatorLongPeriod")) { MarkPropDirty("IndicatorLongPeriod"); } _indicatorLongPeriod = value; } }
        [Parameter]
        public int IndicatorSignalPeriod { get => _indicatorSignalPeriod; set { if (_indicatorSignalPeriod != value || !IsPropDirty("IndicatorSignalPeriod")) { MarkPropDirty("IndicatorSignalPeriod"); } _indicatorSignalPeriod = value; } }
        public IgbFinancialChartRangeSelectorOptionCollection RangeSelectorOptions { get { if (_rangeSelectorOptions == null) { _rangeSelectorOptions = new IgbFinancialChartRangeSelectorOptionCollection(this, "RangeSelectorOptions"); } return _rangeSelectorOptions; } set { if (!Object.ReferenceEquals(_rangeSelectorOptions, value) || !IsPropDirty("RangeSelectorOptions")) { MarkPropDirty("RangeSelectorOptions"); } _rangeSelectorOptions = value; } }
        /// <summary>
        /// Arrays are compared by reference. Editing the existing array in place and assigning it
        /// back is not seen as a change, though the setter still marks the property dirty if it was
        /// not dirty already.
        /// </summary>
        [Parameter]
        public string[] CustomIndicatorNames { get => _customIndicatorNames; set { if (_customIndicatorNames != value || !IsPropDirty("CustomIndicatorNames")) { MarkPropDirty("CustomIndicatorNames"); } _customIndicatorNames = value; } }
        [Parameter]
        public override bool IsVerticalZoomEnabled { get => _isVerticalZoomEnabled; set { if (_isVerticalZoomEnabled != value || !IsPropDirty("IsVerticalZoomEnabled")) { MarkPropDirty("IsVerticalZoomEnabled"); } _isVerticalZoomEnabled = value; } }
        [Parameter]
        public string ZoomSliderXAxisMajorStroke { get => _zoomSliderXAxisMajorStroke; set { if (_zoomSliderXAxisMajorStroke != value || !IsPropDirty("ZoomSliderXAxisMajorStroke")) { MarkPropDirty("ZoomSliderXAxisMajorStroke"); } _zoomSliderXAxisMajorStroke = value; } }
        [Parameter]
        public double ZoomSliderXAxisMajorStrokeThickness { get => _zoomSliderXAxisMajorStrokeThickness; set { if (_zoomSliderXAxisMajorStrokeThickness != value || !IsPropDirty("ZoomSliderXAxisMajorStrokeThickness")) { MarkPropDirty("ZoomSliderXAxisMajorStrokeThickness"); } _zoomSliderXAxisMajorStrokeThickness = value; } }
        [Parameter]
        public bool IsLegendVisible { get => _isLegendVisible; set { if (_isLegendVisible != value || !IsPropDirty("IsLegendVisible")) { MarkPropDirty("IsLegendVisible"); } _isLegendVisible = value; } }
        /// <summary>
        /// Sent to the renderer through AddDateTimeProp rather than as a number, unlike the numeric
        /// Y-axis bounds.
        /// </summary>
        [Parameter]
        public System.DateTime XAxisMinimumValue
        {
            get => _xAxisMinimumValue;
            set
            {
                if (_xAxisMinimumValue != value || !IsPropDirty("XAxisMinimumValue"))
                {
                    MarkPropDirty("XAxisMinimumValue");
                }
                _xAxisMinimumValue = value;
            }
        }

        [Parameter]
        public System.DateTime XAxisMaximumValue
        {
            get => _xAxisMaximumValue;
            set
            {
                if (_xAxisMaximumValue != value || !IsPropDirty("XAxisMaximumValue"))
                {
                    MarkPropDirty("XAxisMaximumValue");
                }
                _xAxisMaximumValue = value;
            }
        }
        /// <summary>
        /// Only the chart and derived types can replace the breaks collection. Callers add breaks
        /// through the instance the getter creates.
        /// </summary>
        public IgbTimeAxisBreakCollection XAxisBreaks { get { if (_xAxisBreaks == null) { _xAxisBreaks = new IgbTimeAxisBreakCollection(this, "XAxisBreaks"); } return _xAxisBreaks; } protected set { if (!Object.ReferenceEquals(_xAxisBreaks, value) || !IsPropDirty("XAxisBreaks")) { MarkPropDirty("XAxisBreaks"); } _xAxisBreaks = value; } }
        /// <summary>
        /// Lookup order is fixed: the base chart first, then indicator types, overlay types,
        /// indicator display types, range selector options and axis breaks. The first match wins,
        /// so a name found in the base hides any match in these collections. Returns null when
        /// nothing matches.
        /// </summary>
        public override object FindByName(string name)
        {
            object retObj = base.FindByName(name);
            if (retObj != null)
                return retObj;
            // Reads the backing fields rather than the properties, so a lookup never creates an
            // empty collection as a side effect. A collection that was never touched is skipped.
            if (_indicatorTypes != null && _indicatorTypes.HasName(name))
            {
                return _indicatorTypes.FindByName(name);
            }
            if (_overlayTypes != null && _overlayTypes.HasName(name))
            {
                return _overlayTypes.FindByName(name);
            }
            if (_indicatorDisplayTypes != null && _indicatorDisplayTypes.HasName(name))
            {
                return _indicatorDisplayTypes.FindByName(name);
            }
            if (_rangeSelectorOptions != null && _rangeSelectorOptions.HasName(name))
            {
                return _rangeSelectorOptions.FindByName(name);
            }
            if (_xAxisBreaks != null && _xAxisBreaks.HasName(name))
            {
                return _xAxisBreaks.FindByName(name);
            }
            return null;
        }
        /// <summary>
        /// Each Async/sync pair below invokes the same browser-side method with the same arguments.
        /// They differ only in whether the caller awaits.
        /// </summary>
        public override async System.Threading.Tasks.Task ProvideContainerAsync(object container)
        {
            await InvokeMethod("provideContainer", new[] {ObjectToParam(container)}, new[]{"Json"}, null);
        }
        public override void ProvideContainer(object container)
        {
            InvokeMethodSync("provideContainer", new[] {ObjectToParam(container)}, new[]{"Json"}, null);
        }
        /// <summary>
        /// The type-tag array runs in parallel with the argument array, one tag per argument.
        /// Objects go through ObjectToParam and are tagged "Json", and the index is tagged
        /// "Number". Adding or reordering an argument requires the same change in the tags.
        /// </summary>
        public override async System.Threading.Tasks.Task NotifyInsertItemAsync(object source_, int index, object newItem)
        {
            await InvokeMethod("notifyInsertItem", new[] {ObjectToParam(source_), index, ObjectToParam(newItem)}, new[]{"Json", "Number", "Json"}, null);
        }
        public override void NotifyInsertItem(object source_, int index, object newItem)
        {
            InvokeMethodSync("notifyInsertItem", new[] {ObjectToParam(source_), index, ObjectToParam(newItem)}, new[]{"Json", "Number", "Json"}, null);
        }
        public override async System.Threading.Tasks.Task NotifyRemoveItemAsync(object source_, int index, object oldItem)
        {
            await InvokeMethod("notifyRemoveItem", new[] {ObjectToParam(source_), index, ObjectToParam(oldItem)}, new[]{"Json", "Number", "Json"}, null);
        }
        public override void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            InvokeMethodSync("notifyRemoveItem", new[] {ObjectToParam(source_), index, ObjectToParam(oldItem)}, new[]{"Json", "Number", "Json"}, null);
        }
        public override async System.Threading.Tasks.Task NotifyClearItemsAsync(object source_)
        {
            await InvokeMethod("notifyClearItems", new[] {ObjectToParam(source_)}, new[]{"Json"}, null);
        }
        public override void NotifyClearItems(object source_)
        {
            InvokeMethodSync("notifyClearItems", new[] {ObjectToParam(source_)}, new[]{"Json"}, null);
        }
        public override async System.Threading.Tasks.Task NotifySetItemAsync(object source_, int index, object oldItem, object newItem)
        {
            await InvokeMethod("notifySetItem", new[] {ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem)}, new[]{"Json", "Number", "Json", "Json"}, null);
        }
        public override void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            InvokeMethodSync("notifySetItem", new[] {ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem)}, new[]{"Json", "Number", "Json", "Json"}, null);
        }
        /// <summary>
        /// Takes no arguments, hence the empty argument and tag arrays. ReturnToString converts
        /// whatever the renderer returns into the string result.
        /// </summary>
        public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
        {
            var result = await InvokeMethod("exportSerializedVisualData", new object[] {}, new string[] {}, null);
            return ReturnToString(result);
        }
        public string ExportSerializedVisualData()
        {
            var result = InvokeMethodSync("exportSerializedVisualData", new object[] {}, new string[] {}, null);
            return ReturnToString(result);
        }
        /// <summary>
        /// Ref name passed back by OnRefChanged for the custom indicator script. It is serialized
        /// as "applyCustomIndicatorsRef".
        /// </summary>
        private string _applyCustomIndicatorsRef;
        [Parameter]
        public string ApplyCustomIndicatorsScript
        {
            get => _applyCustomIndicatorsScript;
            set
            {
                // Every assignment goes through OnRefChanged, with no check for an unchanged
                // value. The callback records the ref name and marks ApplyCustomIndicatorsRef
                // dirty, so SerializeCore sends the ref rather than the script text.
                _applyCustomIndicatorsScript = value;
                OnRefChanged("ApplyCustomIndicators", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _applyCustomIndicatorsRef = refName;
                    MarkPropDirty("ApplyCustomIndicatorsRef");
                });
            }
        }
        /// <summary>
        /// Sends the tooltip template ref separately from the plain properties. It becomes dirty
        /// only through the callback in the TooltipTemplate setter.
        /// </summary>
        private void SerializeCoreIgbFinancialChart(RendererSerializer ser)
        {
            if (IsPropDirty("TooltipTemplateRef")) { ser.AddStringProp("tooltipTemplateRef", _tooltipTemplateRef); }
        }

        /// <summary>
        /// Each property is emitted only while it is dirty. The keys are the camelCase names the
        /// renderer expects, so renaming a key here breaks the binding even if the C# property name
        /// stays the same.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base chart properties go first, then the tooltip ref, then this chart's own
            // properties. Any new override should keep the base call first.
            base.SerializeCore(ser);
            SerializeCoreIgbFinancialChart(ser);
            if (IsPropDirty("LeftMargin")) { ser.AddNumberProp("leftMargin", _leftMargin); }
            if (IsPropDirty("IsHorizontalZoomEnabled")) { ser.AddBooleanProp("isHorizontalZoomEnabled", _isHorizontalZoomEnabled); }
            if (IsPropDirty("ToolbarHeight")) { ser.AddNumberProp("toolbarHeight", _toolbarHeight); }
            if (IsPropDirty("YAxisIsLogarithmic")) { ser.AddBooleanProp("yAxisIsLogarithmic", _yAxisIsLogarithmic); }
            if (IsPropDirty("YAxisLogarithmBase")) { ser.AddNumberProp("yAxisLogarithmBase", _yAxisLogarithmBase); }
            if (IsPropDirty("YAxisInterval")) { ser.AddNumberProp("yAxisInterval", _yAxisInterval); }
            if (IsPropDirty("YAxisMinimumValue")) { ser.AddNumberProp("yAxisMinimumValue", _yAxisMinimumValue); }
            if (IsPropDirty("YAxisMaximumValue")) { ser.AddNumberProp("yAxisMaximumValue", _yAxisMaximumValue); }
            if (IsPropDirty("YAxisMinorInterval")) { ser.AddNumberProp("yAxisMinorInterval", _yAxisMinorInterval); }
            if (IsPropDirty("VolumeType")) { ser.AddEnumProp("volumeType", _volumeType); }
            if (IsPropDirty("XAxisMode")) { ser.AddEnumProp("xAxisMode", _xAxisMode); }
            if (IsPropDirty("XAxisZoomMaximumCategoryRange")) { ser.AddNumberProp("xAxisZoomMaximumCategoryRange", _xAxisZoomMaximumCategoryRange); }
            if (IsPropDirty("XAxisZoomToCategoryStart")) { ser.AddNumberProp("xAxisZoomToCategoryStart", _xAxisZoomToCategoryStart); }
            if (IsPropDirty("XAxisZoomMaximumItemSpan")) { ser.AddNumberProp("xAxisZoomMaximumItemSpan", _xAxisZoomMaximumItemSpan); }
            if (IsPropDirty("XAxisZoomToCategoryRange")) { ser.AddNumberProp("xAxisZoomToCategoryRange", _xAxisZoomToCategoryRange); }
            if (IsPropDirty("XAxisZoomToItemSpan")) { ser.AddNumberProp("xAxisZoomToItemSpan", _xAxisZoomToItemSpan); }
            if (IsPropDirty("YAxisMode")) { ser.AddEnumProp("yAxisMode", _yAxisMode); }
            if (IsPropDirty("IsToolbarVisible")) { ser.AddBooleanProp("isToolbarVisible", _isToolbarVisible); }
            if (IsPropDirty("ChartType")) { ser.AddEnumProp("chartType", _chartType); }
            if (IsPropDirty("YAxisLabelHorizontalAlignment")) { ser.AddEnumProp("yAxisLabelHorizontalAlignment", _yAxisLabelHorizontalAlignment); }
            if (IsPropDirty("IsWindowSyncedToVisibleRange")) { ser.AddBooleanProp("isWindowSyncedToVisibleRange", _isWindowSyncedToVisibleRange); }
            // Collections are sent as enum arrays from the backing field. A collection that was
            // never created is never dirty through its getter, so it is not sent.
            if (IsPropDirty("IndicatorTypes")) { ser.AddEnumArrayProp("indicatorTypes", _indicatorTypes); }
            if (IsPropDirty("OverlayTypes")) { ser.AddEnumArrayProp("overlayTypes", _overlayTypes); }
            if (IsPropDirty("YAxisAbbreviateLargeNumbers")) { ser.AddBooleanProp("yAxisAbbreviateLargeNumbers", _yAxisAbbreviateLargeNumbers); }
            if (IsPropDirty("Resolution")) { ser.AddNumberProp("resolution", _resolution); }
            if (IsPropDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels")) { ser.AddBooleanProp("xAxisEnhancedIntervalPreferMoreCategoryLabels", _xAxisEnhancedIntervalPreferMoreCategoryLabels); }
            if (IsPropDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels")) { ser.AddBooleanProp("yAxisEnhancedIntervalPreferMoreCategoryLabels", _yAxisEnhancedIntervalPreferMoreCategoryLabels); }
            if (IsPropDirty("ZoomSliderType")) { ser.AddEnumProp("zoomSliderType", _zoomSliderType); }
            if (IsPropDirty("NegativeBrushes")) { ser.AddStringArrayProp("negativeBrushes", _negativeBrushes); }
            if (IsPropDirty("NegativeOutlines")) { ser.AddStringArrayProp("negativeOutlines", _negativeOutlines); }
            if (IsPropDirty("OverlayBrushes")) { ser.AddStringArrayProp("overlayBrushes", _overlayBrushes); }
            if (IsPropDirty("OverlayOutlines")) { ser.AddStringArrayProp("overlayOutlines", _overlayOutlines); }
            if (IsPropDirty("VolumeOutlines")) { ser.AddStringArrayProp("volumeOutlines", _volumeOutlines); }
            if (IsPropDirty("VolumeBrushes")) { ser.AddStringArrayProp("volumeBrushes", _volumeBrushes); }
            if (IsPropDirty("IndicatorNegativeBrushes")) { ser.AddStringArrayProp("indicatorNegativeBrushes", _indicatorNegativeBrushes); }
            if (IsPropDirty("IndicatorBrushes")) { ser.AddStringArrayProp("indicatorBrushes", _indicatorBrushes); }
            if (IsPropDirty("VolumeThickness")) { ser.AddNumberProp("volumeThickness", _volumeThickness); }
            if (IsPropDirty("OverlayThickness")) { ser.AddNumberProp("overlayThickness", _overlayThickness); }
            if (IsPropDirty("OverlayMultiplier")) { ser.AddNumberProp("overlayMultiplier", _overlayMultiplier); }
            if (IsPropDirty("IndicatorThickness")) { ser.AddNumberProp("indicatorThickness", _indicatorThickness); }
            if (IsPropDirty("IndicatorDisplayTypes")) { ser.AddEnumArrayProp("indicatorDisplayTypes", _indicatorDisplayTypes); }
            if (IsPropDirty("IndicatorPeriod")) { ser.AddNumberProp("indicatorPeriod", _indicatorPeriod); }
            if (IsPropDirty("IndicatorMultiplier")) { ser.AddNumberProp("indicatorMultiplier", _indicatorMultiplier); }
            if (IsPropDirty("IndicatorSmoothingPeriod")) { ser.AddNumberProp("indicatorSmoothingPeriod", _indicatorSmoothingPeriod); }
            if (IsPropDirty("IndicatorShortPeriod")) { ser.AddNumberProp("indicatorShortPeriod", _indicatorShortPeriod); }
            if (IsPropDirty("IndicatorLongPeriod")) { ser.AddNumberProp("indicatorLongPeriod", _indicatorLongPeriod); }
            if (IsPropDirty("IndicatorSignalPeriod")) { ser.AddNumberProp("indicatorSignalPeriod", _indicatorSignalPeriod); }
            if (IsPropDirty("RangeSelectorOptions")) { ser.AddEnumArrayProp("rangeSelectorOptions", _rangeSelectorOptions); }
            if (IsPropDirty("CustomIndicatorNames")) { var array = _customIndicatorNames; ser.AddStringArrayProp("customIndicatorNames", array); }
            if (IsPropDirty("IsVerticalZoomEnabled")) { ser.AddBooleanProp("isVerticalZoomEnabled", _isVerticalZoomEnabled); }
            if (IsPropDirty("ZoomSliderXAxisMajorStroke")) { ser.AddStringProp("zoomSliderXAxisMajorStroke", _zoomSliderXAxisMajorStroke); }
            if (IsPropDirty("ZoomSliderXAxisMajorStrokeThickness")) { ser.AddNumberProp("zoomSliderXAxisMajorStrokeThickness", _zoomSliderXAxisMajorStrokeThickness); }
            if (IsPropDirty("IsLegendVisible")) { ser.AddBooleanProp("isLegendVisible", _isLegendVisible); }
            // These two properties only become dirty when assigned, so the DateTime.MinValue
            // default is not sent on its own.
            if (IsPropDirty("XAxisMinimumValue")) { ser.AddDateTimeProp("xAxisMinimumValue", _xAxisMinimumValue); }
            if (IsPropDirty("XAxisMaximumValue")) { ser.AddDateTimeProp("xAxisMaximumValue", _xAxisMaximumValue); }
            // Unlike the enum-array collections, axis breaks are sent as a collection of
            // IgbTimeAxisBreak items.
            if (IsPropDirty("XAxisBreaks")) { var items = _xAxisBreaks; ser.AddCollectionProp<IgbTimeAxisBreak>("xAxisBreaks", items); }
            // The script itself is never serialized here, only the ref name recorded by the
            // ApplyCustomIndicatorsScript setter.
            if (IsPropDirty("ApplyCustomIndicatorsRef")) { ser.AddStringProp("applyCustomIndicatorsRef", _applyCustomIndicatorsRef); }
        }
    }
}
