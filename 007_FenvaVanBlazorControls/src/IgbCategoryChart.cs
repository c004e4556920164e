using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This is a category chart component. Each [Parameter] setter records a dirty flag, and
    /// SerializeCore sends only the dirty properties to the browser-side chart. The query and
    /// export methods call into that renderer through InvokeMethod or InvokeMethodSync.
    /// </summary>
    public class IgbCategoryChart : IgbXYChart
    {
        protected override bool NeedsDynamicContent
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The template receives an IgbDataContext. It is registered under a generated id and
        /// referred to by a "template:::" ref string rather than being sent directly.
        /// </summary>
        [Parameter]
        public RenderFragment<IgbDataContext> TooltipTemplate
        {
            get
            {
                return _tooltipTemplate;
            }
            set
            {
                var oldV = _tooltipTemplate;

                _tooltipTemplate = value;

                // RenderFragment is a delegate, so this uses delegate equality and not the
                // template's content. A parent that builds a new lambda on every render can
                // produce a new id and a new template registration each time, even when the markup
                // is the same.
                if (oldV != _tooltipTemplate)
                {
                    // A fresh id is made on every change, so the ref string "template:::{id}"
                    // always differs from the previous one. The renderer therefore sees a new
                    // value and does not keep using the old template under a reused key.
                    _tooltipTemplateId = Guid.NewGuid().ToString();
                    UpdateTemplate(_tooltipTemplateId, _tooltipTemplate, typeof(IgbDataContext));
                    // The field _tooltipTemplateRef is written only inside this callback. Until
                    // the callback has run, "TooltipTemplateRef" is not marked dirty by this
                    // setter and nothing new is sent for the tooltip. Setting the template to null
                    // still takes this path and registers a null template under a new id.
                    OnRefChanged("TooltipTemplateRef", null, $"template:::{_tooltipTemplateId}", true, false, (refName, oldV, newValue) =>
                    {
                        _tooltipTemplateRef = refName;
                        MarkPropDirty("TooltipTemplateRef");
                    });
                }
            }
        }

        private RenderFragment<IgbDataContext> _tooltipTemplate;
        private string _tooltipTemplateRef;
        private string _tooltipTemplateId;

        /// <summary>
        /// This is the type name this control reports, and it is fixed for every instance.
        /// </summary>
        public override string Type { get => "CategoryChart"; }
        /// <summary>
        /// The category chart module is registered only if no load has yet been requested for this
        /// IgBlazor instance. Repeated calls therefore do not register it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCategoryChartModule.IsLoadRequested(IgBlazor))
            {
                IgbCategoryChartModule.Register(IgBlazor);
            }
        }
        public IgbCategoryChart()
        {

        }
        [Parameter]
        public int TransitionInDuration
        {
            get
            {
                return _transitionInDuration;
            }
            set
            {
                // This is the pattern every value setter follows. The property is marked dirty
                // when the value changes, or when it has not been marked yet, so even a first
                // assignment equal to the C# default is sent. For example, on a new chart,
                // TransitionInDuration = 0 marks it dirty although the field was already 0. A
                // second assignment of 0 changes nothing, and a later assignment of 250 marks it
                // again. The field is stored after the check whatever the outcome.
                if (this._transitionInDuration != value || !IsPropDirty("TransitionInDuration"))
                {
                    MarkPropDirty("TransitionInDuration");
                }
                this._transitionInDuration = value;
            }
        }
        [Parameter]
        public int TransitionOutDuration
        {
            get
            {
                return _transitionOutDuration;
            }
            set
            {
                if (this._transitionOutDuration != value || !IsPropDirty("TransitionOutDuration"))
                {
                    MarkPropDirty("TransitionOutDuration");
                }
                this._transitionOutDuration = value;
            }
        }
        [Parameter]
        public string TransitionInEasingFunction
        {
            get
            {
                return _transitionInEasingFunction;
            }
            set
            {
                string __oldVal = this._transitionInEasingFunction;
                // Unlike the value-type setters, this setter stores the field only inside the
                // branch. If the value is unchanged and already dirty, nothing is stored, which
                // leaves the field as it was.
                if (__oldVal != value || !IsPropDirty("TransitionInEasingFunction"))
                {
                    MarkPropDirty("TransitionInEasingFunction");
                    this._transitionInEasingFunction = value;
                    OnRefChanged("TransitionInEasingFunction", __oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        this._transitionInEasingFunctionRef = refName;
                        MarkPropDirty("TransitionInEasingFunctionRef");
                    });
                }
            }
        }
        [Parameter]
        public string TransitionInEasingFunctionScript
        {
            get
            {
                return _transitionInEasingFunctionScript;
            }
            set
            {
                string __oldVal = this._transitionInEasingFunctionScript;
                // This setter shares the dirty key "TransitionInEasingFunction" and the field
                // _transitionInEasingFunctionRef with TransitionInEasingFunction, but it compares
                // against its own field. Whichever of the two setters ran last decides the ref
                // that is sent. The two differ only in the fourth argument to OnRefChanged (true
                // here, false there), so keep that argument as it is when editing either setter.
                if (__oldVal != value || !IsPropDirty("TransitionInEasingFunction"))
                {
                    MarkPropDirty("TransitionInEasingFunction");
                    this._transitionInEasingFunctionScript = value;
                    OnRefChanged("TransitionInEasingFunction", __oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        this._transitionInEasingFunctionRef = refName;
                        MarkPropDirty("TransitionInEasingFunctionRef");
                    });
                }
            }
        }
        [Parameter]
        public string TransitionOutEasingFunction
        {
            get
            {
                return _transitionOutEasingFunction;
            }
            set
            {
                string __oldVal = this._transitionOutEasingFunction;
                if (__oldVal != value || !IsPropDirty("TransitionOutEasingFunction"))
                {
                    MarkPropDirty("TransitionOutEasingFunction");
                    this._transitionOutEasingFunction = value;
                    OnRefChanged("TransitionOutEasingFunction", __oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        this._transitionOutEasingFunctionRef = refName;
                        MarkPropDirty("TransitionOutEasingFunctionRef");
                    });
                }
            }
        }
        [Parameter]
        public string TransitionOutEasingFunctionScript
        {
            get
            {
                return _transitionOutEasingFunctionScript;
            }
            set
            {
                string __oldVal = this._transitionOutEasingFunctionScript;
                // This setter is the out-transition twin of TransitionInEasingFunctionScript. It
                // shares the "TransitionOutEasingFunction" dirty key and
                // _transitionOutEasingFunctionRef with TransitionOutEasingFunction, so the later
                // of the two assignments wins. Passing true rather than false to OnRefChanged is
                // the only difference between the pair.
                if (__oldVal != value || !IsPropDirty("TransitionOutEasingFunction"))
                {
                    MarkPropDirty("TransitionOutEasingFunction");
                    this._transitionOutEasingFunctionScript = value;
                    OnRefChanged("TransitionOutEasingFunction", __oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        this._transitionOutEasingFunctionRef = refName;
                        MarkPropDirty("TransitionOutEasingFunctionRef");
                    });
                }
            }
        }
        /// <summary>
        /// The chart type is sent as an enum through AddEnumProp, as are MarkerCollisionAvoidance,
        /// TransitionInMode, TransitionInSpeedType, AutoMarginAndAngleUpdateMode and
        /// YAxisAutoRangeBufferMode.
        /// </summary>
        [Parameter]
        public CategoryChartType ChartType
        {
            get
            {
                return _chartType;
            }
            set
            {
                if (this._chartType != value || !IsPropDirty("ChartType"))
                {
                    MarkPropDirty("ChartType");
                }
                this._chartType = value;
            }
        }
        [Parameter]
        public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                if (this._markerCollisionAvoidance != value || !IsPropDirty("MarkerCollisionAvoidance"))
                {
                    MarkPropDirty("MarkerCollisionAvoidance");
                }
                this._markerCollisionAvoidance = value;
            }
        }
        [Parameter]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _isSplineShapePartOfRange;
            }
            set
            {
                if (this._isSplineShapePartOfRange != value || !IsPropDirty("IsSplineShapePartOfRange"))
                {
                    MarkPropDirty("IsSplineShapePartOfRange");
                }
                this._isSplineShapePartOfRange = value;
            }
        }
        [Parameter]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                if (this._isTransitionInEnabled != value || !IsPropDirty("IsTransitionInEnabled"))
                {
                    MarkPropDirty("IsTransitionInEnabled");
                }
                this._isTransitionInEnabled = value;
            }
        }
        [Parameter]
        public CategoryTransitionInMode TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {
                if (this._transitionInMode != value || !IsPropDirty("TransitionInMode"))
                {
                    MarkPropDirty("TransitionInMode");
                }
                this._transitionInMode = value;
            }
        }
        [Parameter]
        public TransitionInSpeedType TransitionInSpeedType
        {
            get
            {
                return _transitionInSpeedType;
            }
            set
            {
                if (this._transitionInSpeedType != value || !IsPropDirty("TransitionInSpeedType"))
                {
                    MarkPropDirty("TransitionInSpeedType");
                }
                this._transitionInSpeedType = value;
            }
        }
        [Parameter]
        public double XAxisInterval
        {
            get
            {
                return _xAxisInterval;
            }
            set
            {
                if (this._xAxisInterval != value || !IsPropDirty("XAxisInterval"))
                {
                    MarkPropDirty("XAxisInterval");
                }
                this._xAxisInterval = value;
            }
        }
        [Parameter]
        public double XAxisMinorInterval
        {
            get
            {
                return _xAxisMinorInterval;
            }
            set
            {
                if (this._xAxisMinorInterval != value || !IsPropDirty("XAxisMinorInterval"))
                {
                    MarkPropDirty("XAxisMinorInterval");
                }
                this._xAxisMinorInterval = value;
            }
        }
        [Parameter]
        public double XAxisGap
        {
            get
            {
                return _xAxisGap;
            }
            set
            {
                if (this._xAxisGap != value || !IsPropDirty("XAxisGap"))
                {
                    MarkPropDirty("XAxisGap");
                }
                this._xAxisGap = value;
            }
        }
        [Parameter]
        public double XAxisMinimumGapSize
        {
            get
            {
                return _xAxisMinimumGapSize;
            }
            set
            {
                if (this._xAxisMinimumGapSize != value || !IsPropDirty("XAxisMinimumGapSize"))
                {
                    MarkPropDirty("XAxisMinimumGapSize");
                }
                this._xAxisMinimumGapSize = value;
            }
        }
        [Parameter]
        public double XAxisMaximumGap
        {
            get
            {
                return _xAxisMaximumGap;
            }
            set
            {
                if (this._xAxisMaximumGap != value || !IsPropDirty("XAxisMaximumGap"))
                {
                    MarkPropDirty("XAxisMaximumGap");
                }
                this._xAxisMaximumGap = value;
            }
        }
        [Parameter]
        public double XAxisOverlap
        {
            get
            {
                return _xAxisOverlap;
            }
            set
            {
                if (this._xAxisOverlap != value || !IsPropDirty("XAxisOverlap"))
                {
                    MarkPropDirty("XAxisOverlap");
                }
                this._xAxisOverlap = value;
            }
        }
        [Parameter]
        public double YAxisInterval
        {
            get
            {
                return _yAxisInterval;
            }
            set
            {
                if (this._yAxisInterval != value || !IsPropDirty("YAxisInterval"))
                {
                    MarkPropDirty("YAxisInterval");
                }
                this._yAxisInterval = value;
            }
        }
        [Parameter]
        public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode
        {
            get
            {
                return _autoMarginAndAngleUpdateMode;
            }
            set
            {
                if (this._autoMarginAndAngleUpdateMode != value || !IsPropDirty("AutoMarginAndAngleUpdateMode"))
                {
                    MarkPropDirty("AutoMarginAndAngleUpdateMode");
                }
                this._autoMarginAndAngleUpdateMode = value;
            }
        }
        [Parameter]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return _shouldAutoExpandMarginForInitialLabels;
            }
            set
            {
                if (this._shouldAutoExpandMarginForInitialLabels != value || !IsPropDirty("ShouldAutoExpandMarginForInitialLabels"))
                {
                    MarkPropDirty("ShouldAutoExpandMarginForInitialLabels");
                }
                this._shouldAutoExpandMarginForInitialLabels = value;
            }
        }
        [Parameter]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return _shouldConsiderAutoRotationForInitialLabels;
            }
            set
            {
                if (this._shouldConsiderAutoRotationForInitialLabels != value || !IsPropDirty("ShouldConsiderAutoRotationForInitialLabels"))
                {
                    MarkPropDirty("ShouldConsiderAutoRotationForInitialLabels");
                }
                this._shouldConsiderAutoRotationForInitialLabels = value;
            }
        }
        [Parameter]
        public double AutoExpandMarginExtraPadding
        {
            get
            {
                return _autoExpandMarginExtraPadding;
            }
            set
            {
                if (this._autoExpandMarginExtraPadding != value || !IsPropDirty("AutoExpandMarginExtraPadding"))
                {
                    MarkPropDirty("AutoExpandMarginExtraPadding");
                }
                this._autoExpandMarginExtraPadding = value;
            }
        }
        [Parameter]
        public double AutoExpandMarginMaximumValue
        {
            get
            {
                return _autoExpandMarginMaximumValue;
            }
            set
            {
                if (this._autoExpandMarginMaximumValue != value || !IsPropDirty("AutoExpandMarginMaximumValue"))
                {
                    MarkPropDirty("AutoExpandMarginMaximumValue");
                }
                this._autoExpandMarginMaximumValue = value;
            }
        }
        [Parameter]
        public bool YAxisFavorLabellingScaleEnd
        {
            get
            {
                return _yAxisFavorLabellingScaleEnd;
            }
            set
            {
                if (this._yAxisFavorLabellingScaleEnd != value || !IsPropDirty("YAxisFavorLabellingScaleEnd"))
                {
                    MarkPropDirty("YAxisFavorLabellingScaleEnd");
                }
                this._yAxisFavorLabellingScaleEnd = value;
            }
        }
        [Parameter]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _xAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                if (this._xAxisEnhancedIntervalPreferMoreCategoryLabels != value || !IsPropDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels"))
                {
                    MarkPropDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels");
                }
                this._xAxisEnhancedIntervalPreferMoreCategoryLabels = value;
            }
        }
        [Parameter]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _yAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                if (this._yAxisEnhancedIntervalPreferMoreCategoryLabels != value || !IsPropDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels"))
                {
                    MarkPropDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels");
                }
                this._yAxisEnhancedIntervalPreferMoreCategoryLabels = value;
            }
        }
        [Parameter]
        public AxisRangeBufferMode YAxisAutoRangeBufferMode
        {
            get
            {
                return _yAxisAutoRangeBufferMode;
            }
            set
            {
                if (this._yAxisAutoRangeBufferMode != value || !IsPropDirty("YAxisAutoRangeBufferMode"))
                {
                    MarkPropDirty("YAxisAutoRangeBufferMode");
                }
                this._yAxisAutoRangeBufferMode = value;
            }
        }
        [Parameter]
        public bool YAxisIsLogarithmic
        {
            get
            {
                return _yAxisIsLogarithmic;
            }
            set
            {
                if (this._yAxisIsLogarithmic != value || !IsPropDirty("YAxisIsLogarithmic"))
                {
                    MarkPropDirty("YAxisIsLogarithmic");
                }
                this._yAxisIsLogarithmic = value;
            }
        }
        /// <summary>
        /// This base is sent whenever it is dirty, independent of YAxisIsLogarithmic. This side
        /// does not check the pair against each other.
        /// </summary>
        [Parameter]
        public int YAxisLogarithmBase
        {
            get
            {
                return _yAxisLogarithmBase;
            }
            set
            {
                if (this._yAxisLogarithmBase != value || !IsPropDirty("YAxisLogarithmBase"))
                {
                    MarkPropDirty("YAxisLogarithmBase");
                }
                this._yAxisLogarithmBase = value;
            }
        }
        /// <summary>
        /// The minimum and maximum are sent independently, and this component does not check that
        /// the minimum is below the maximum.
        /// </summary>
        [Parameter]
        public double YAxisMinimumValue
        {
            get
            {
                return _yAxisMinimumValue;
            }
            set
            {
                if (this._yAxisMinimumValue != value || !IsPropDirty("YAxisMinimumValue"))
                {
                    MarkPropDirty("YAxisMinimumValue");
                }
                this._yAxisMinimumValue = value;
            }
        }
        [Parameter]
        public double YAxisMaximumValue
        {
            get
            {
                return _yAxisMaximumValue;
            }
            set
            {
                if (this._yAxisMaximumValue != value || !IsPropDirty("YAxisMaximumValue"))
                {
                    MarkPropDirty("YAxisMaximumValue");
                }
                this._yAxisMaximumValue = value;
            }
        }
        [Parameter]
        public double YAxisMinorInterval
        {
            get
            {
                return _yAxisMinorInterval;
            }
            set
            {
                if (this._yAxisMinorInterval != value || !IsPropDirty("YAxisMinorInterval"))
                {
                    MarkPropDirty("YAxisMinorInterval");
                }
                this._yAxisMinorInterval = value;
            }
        }
        [Parameter]
        public string NegativeBrushes
        {
            get
            {
                return _negativeBrushes;
            }
            set
            {
                if (this._negativeBrushes != value || !IsPropDirty("NegativeBrushes"))
                {
                    MarkPropDirty("NegativeBrushes");
                }
                this._negativeBrushes = value;
            }
        }
        [Parameter]
        public string NegativeOutlines
        {
            get
            {
                return _negativeOutlines;
            }
            set
            {
                if (this._negativeOutlines != value || !IsPropDirty("NegativeOutlines"))
                {
                    MarkPropDirty("NegativeOutlines");
                }
                this._negativeOutlines = value;
            }
        }
        [Parameter]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return _yAxisAbbreviateLargeNumbers;
            }
            set
            {
                if (this._yAxisAbbreviateLargeNumbers != value || !IsPropDirty("YAxisAbbreviateLargeNumbers"))
                {
                    MarkPropDirty("YAxisAbbreviateLargeNumbers");
                }
                this._yAxisAbbreviateLargeNumbers = value;
            }
        }
        [Parameter]
        public double XAxisZoomMaximumCategoryRange
        {
            get
            {
                return _xAxisZoomMaximumCategoryRange;
            }
            set
            {
                if (this._xAxisZoomMaximumCategoryRange != value || !IsPropDirty("XAxisZoomMaximumCategoryRange"))
                {
                    MarkPropDirty("XAxisZoomMaximumCategoryRange");
                }
                this._xAxisZoomMaximumCategoryRange = value;
            }
        }
        [Parameter]
        public double XAxisZoomMaximumItemSpan
        {
            get
            {
                return _xAxisZoomMaximumItemSpan;
            }
            set
            {
                if (this._xAxisZoomMaximumItemSpan != value || !IsPropDirty("XAxisZoomMaximumItemSpan"))
                {
                    MarkPropDirty("XAxisZoomMaximumItemSpan");
                }
                this._xAxisZoomMaximumItemSpan = value;
            }
        }
        /// <summary>
        /// The zoom-to values are sent as separate numbers, with no check here that start plus
        /// range stays within the category count.
        /// </summary>
        [Parameter]
        public double XAxisZoomToCategoryRange
        {
            get
            {
                return _xAxisZoomToCategoryRange;
            }
            set
            {
                if (this._xAxisZoomToCategoryRange != value || !IsPropDirty("XAxisZoomToCategoryRange"))
                {
                    MarkPropDirty("XAxisZoomToCategoryRange");
                }
                this._xAxisZoomToCategoryRange = value;
            }
        }
        [Parameter]
        public double XAxisZoomToCategoryStart
        {
            get
            {
                return _xAxisZoomToCategoryStart;
            }
            set
            {
                if (this._xAxisZoomToCategoryStart != value || !IsPropDirty("XAxisZoomToCategoryStart"))
                {
                    MarkPropDirty("XAxisZoomToCategoryStart");
                }
                this._xAxisZoomToCategoryStart = value;
            }
        }
        [Parameter]
        public double XAxisZoomToItemSpan
        {
            get
            {
                return _xAxisZoomToItemSpan;
            }
            set
            {
                if (this._xAxisZoomToItemSpan != value || !IsPropDirty("XAxisZoomToItemSpan"))
                {
                    MarkPropDirty("XAxisZoomToItemSpan");
                }
                this._xAxisZoomToItemSpan = value;
            }
        }
        [Parameter]
        public bool IsCategoryHighlightingEnabled
        {
            get
            {
                return _isCategoryHighlightingEnabled;
            }
            set
            {
                if (this._isCategoryHighlightingEnabled != value || !IsPropDirty("IsCategoryHighlightingEnabled"))
                {
                    MarkPropDirty("IsCategoryHighlightingEnabled");
                }
                this._isCategoryHighlightingEnabled = value;
            }
        }
        [Parameter]
        public bool IsItemHighlightingEnabled
        {
            get
            {
                return _isItemHighlightingEnabled;
            }
            set
            {
                if (this._isItemHighlightingEnabled != value || !IsPropDirty("IsItemHighlightingEnabled"))
                {
                    MarkPropDirty("IsItemHighlightingEnabled");
                }
                this._isItemHighlightingEnabled = value;
            }
        }
        /// <summary>
        /// The backing fields start at C# defaults (0, false, null, or the enum's zero value). A
        /// property that has never been set is never marked dirty and so is never sent, and the
        /// renderer then keeps its own default. The getters therefore report the C# default for
        /// unset properties, which need not match what is drawn.
        /// </summary>
        private int _transitionInDuration;
        private int _transitionOutDuration;
        private string _transitionInEasingFunctionRef;
        private string _transitionInEasingFunction;
        private string _transitionInEasingFunctionScript;
        private string _transitionOutEasingFunctionRef;
        private string _transitionOutEasingFunction;
        private string _transitionOutEasingFunctionScript;
        private CategoryChartType _chartType;
        private CategorySeriesMarkerCollisionAvoidance _markerCollisionAvoidance;
        private bool _isSplineShapePartOfRange;
        private bool _isTransitionInEnabled;
        private CategoryTransitionInMode _transitionInMode;
        private TransitionInSpeedType _transitionInSpeedType;
        private double _xAxisInterval;
        private double _xAxisMinorInterval;
        private double _xAxisGap;
        private double _xAxisMinimumGapSize;
        private double _xAxisMaximumGap;
        private double _xAxisOverlap;
        private double _yAxisInterval;
        private AutoMarginsAndAngleUpdateMode _autoMarginAndAngleUpdateMode;
        private bool _shouldAutoExpandMarginForInitialLabels;
        private bool _shouldConsiderAutoRotationForInitialLabels;
        private double _autoExpandMarginExtraPadding;
        private double _autoExpandMarginMaximumValue;
        private bool _yAxisFavorLabellingScaleEnd;
        private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
        private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
        private AxisRangeBufferMode _yAxisAutoRangeBufferMode;
        private bool _yAxisIsLogarithmic;
        private int _yAxisLogarithmBase;
        private double _yAxisMinimumValue;
        private double _yAxisMaximumValue;
        private double _yAxisMinorInterval;
        private string _negativeBrushes;
        private string _negativeOutlines;
        private bool _yAxisAbbreviateLargeNumbers;
        private double _xAxisZoomMaximumCategoryRange;
        private double _xAxisZoomMaximumItemSpan;
        private double _xAxisZoomToCategoryRange;
        private double _xAxisZoomToCategoryStart;
        private double _xAxisZoomToItemSpan;
        private bool _isCategoryHighlightingEnabled;
        private bool _isItemHighlightingEnabled;
        /// <summary>
        /// Only the base lookup can find a match. When it returns null, this method returns null as
        /// well.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseComp = base.FindByName(name);
            if (baseComp != null)
            {
                return baseComp;
            }
            object subComp = null;
            if (subComp != null) return subComp;
            return null;
        }
        /// <summary>
        /// This returns the renderer's serialized visual data as a string converted by
        /// ReturnToString. No arguments are passed, so both arrays are empty and no argument types
        /// are listed.
        /// </summary>
        public async Task<string> ExportSerializedVisualDataAsync()
        {
            object ret = await this.InvokeMethod("exportSerializedVisualData", new object[0], new string[0], null);
            return ReturnToString(ret);
        }
        /// <summary>
        /// This is the blocking twin of ExportSerializedVisualDataAsync and uses the same method
        /// name, "exportSerializedVisualData".
        /// </summary>
        public string ExportSerializedVisualData()
        {
            object ret = this.InvokeMethodSync("exportSerializedVisualData", new object[0], new string[0], null);
            return ReturnToString(ret);
        }
        /// <summary>
        /// This asks the renderer to recompute the auto-expanded margins. It is useful after label
        /// content changes when the margins were first sized by
        /// ShouldAutoExpandMarginForInitialLabels. Nothing is returned.
        /// </summary>
        public async Task RecalculateMarginAutoExpansionAsync()
        {
            await this.InvokeMethod("recalculateMarginAutoExpansion", new object[0], new string[0], null);
        }
        public void RecalculateMarginAutoExpansion()
        {
            this.InvokeMethodSync("recalculateMarginAutoExpansion", new object[0], new string[0], null);
        }
        /// <summary>
        /// This reads the axis bound from the renderer at the time of the call, not from
        /// YAxisMinimumValue or the zoom fields. The result reflects automatic ranging and zoom,
        /// and it can differ from any value set on this component.
        /// </summary>
        public async Task<double> GetCurrentXAxisActualMinimumAsync()
        {
            object ret = await this.InvokeMethod("getCurrentXAxisActualMinimum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        /// <summary>
        /// This is the blocking form of GetCurrentXAxisActualMinimumAsync and calls the same
        /// renderer method. When adding or renaming any of these query pairs, keep both members
        /// pointing at the same method name.
        /// </summary>
        public double GetCurrentXAxisActualMinimum()
        {
            object ret = this.InvokeMethodSync("getCurrentXAxisActualMinimum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        public async Task<double> GetCurrentYAxisActualMinimumAsync()
        {
            object ret = await this.InvokeMethod("getCurrentYAxisActualMinimum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        public double GetCurrentYAxisActualMinimum()
        {
            object ret = this.InvokeMethodSync("getCurrentYAxisActualMinimum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        public async Task<double> GetCurrentXAxisActualMaximumAsync()
        {
            object ret = await this.InvokeMethod("getCurrentXAxisActualMaximum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        public double GetCurrentXAxisActualMaximum()
        {
            object ret = this.InvokeMethodSync("getCurrentXAxisActualMaximum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        public async Task<double> GetCurrentYAxisActualMaximumAsync()
        {
            object ret = await this.InvokeMethod("getCurrentYAxisActualMaximum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }
        public double GetCurrentYAxisActualMaximum()
        {
            object ret = this.InvokeMethodSync("getCurrentYAxisActualMaximum", new object[0], new string[0], null);
            return ReturnToDouble(ret);
        }


        /// <summary>
        /// This writes only the tooltip template ref. It is kept apart from the generated list
        /// below so that the ref written by the TooltipTemplate callback is serialized right after
        /// the base properties.
        /// </summary>
        private void SerializeCoreIgbCategoryChart(RendererSerializer ser)
        {
            if (IsPropDirty("TooltipTemplateRef")) ser.AddStringProp("tooltipTemplateRef", this._tooltipTemplateRef);
        }

        /// <summary>
        /// The base chart's properties are written first, then the tooltip template ref, then this
        /// chart's own properties. Each is written only when dirty, under a camelCase name that the
        /// browser-side chart reads. Renaming a key here without renaming it in the renderer
        /// silently drops the setting.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            SerializeCoreIgbCategoryChart(ser);
            if(IsPropDirty("TransitionInDuration")) ser.AddNumberProp("transitionInDuration", this._transitionInDuration);
            if(IsPropDirty("TransitionOutDuration")) ser.AddNumberProp("transitionOutDuration", this._transitionOutDuration);
            // Only the ref strings reach the renderer. The easing name and script fields are never
            // serialized, so a name or script change has an effect only once its OnRefChanged
            // callback has stored the ref and marked "…Ref" dirty.
            if(IsPropDirty("TransitionInEasingFunctionRef")) ser.AddStringProp("transitionInEasingFunctionRef", this._transitionInEasingFunctionRef);
            if(IsPropDirty("TransitionOutEasingFunctionRef")) ser.AddStringProp("transitionOutEasingFunctionRef", this._transitionOutEasingFunctionRef);
            if(IsPropDirty("ChartType")) ser.AddEnumProp("chartType", this._chartType);
            if(IsPropDirty("MarkerCollisionAvoidance")) ser.AddEnumProp("markerCollisionAvoidance", this._markerCollisionAvoidance);
            if(IsPropDirty("IsSplineShapePartOfRange")) ser.AddBooleanProp("isSplineShapePartOfRange", this._isSplineShapePartOfRange);
            if(IsPropDirty("IsTransitionInEnabled")) ser.AddBooleanProp("isTransitionInEnabled", this._isTransitionInEnabled);
            if(IsPropDirty("TransitionInMode")) ser.AddEnumProp("transitionInMode", this._transitionInMode);
            if(IsPropDirty("TransitionInSpeedType")) ser.AddEnumProp("transitionInSpeedType", this._transitionInSpeedType);
            if(IsPropDirty("XAxisInterval")) ser.AddNumberProp("xAxisInterval", this._xAxisInterval);
            if(IsPropDirty("XAxisMinorInterval")) ser.AddNumberProp("xAxisMinorInterval", this._xAxisMinorInterval);
            if(IsPropDirty("XAxisGap")) ser.AddNumberProp("xAxisGap", this._xAxisGap);
            if(IsPropDirty("XAxisMinimumGapSize")) ser.AddNumberProp("xAxisMinimumGapSize", this._xAxisMinimumGapSize);
            if(IsPropDirty("XAxisMaximumGap")) ser.AddNumberProp("xAxisMaximumGap", this._xAxisMaximumGap);
            if(IsPropDirty("XAxisOverlap")) ser.AddNumberProp("xAxisOverlap", this._xAxisOverlap);
            if(IsPropDirty("YAxisInterval")) ser.AddNumberProp("yAxisInterval", this._yAxisInterval);
            if(IsPropDirty("AutoMarginAndAngleUpdateMode")) ser.AddEnumProp("autoMarginAndAngleUpdateMode", this._autoMarginAndAngleUpdateMode);
            if(IsPropDirty("ShouldAutoExpandMarginForInitialLabels")) ser.AddBooleanProp("shouldAutoExpandMarginForInitialLabels", this._shouldAutoExpandMarginForInitialLabels);
            if(IsPropDirty("ShouldConsiderAutoRotationForInitialLabels")) ser.AddBooleanProp("shouldConsiderAutoRotationForInitialLabels", this._shouldConsiderAutoRotationForInitialLabels);
            if(IsPropDirty("AutoExpandMarginExtraPadding")) ser.AddNumberProp("autoExpandMarginExtraPadding", this._autoExpandMarginExtraPadding);
            if(IsPropDirty("AutoExpandMarginMaximumValue")) ser.AddNumberProp("autoExpandMarginMaximumValue", this._autoExpandMarginMaximumValue);
            if(IsPropDirty("YAxisFavorLabellingScaleEnd")) ser.AddBooleanProp("yAxisFavorLabellingScaleEnd", this._yAxisFavorLabellingScaleEnd);
            if(IsPropDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels")) ser.AddBooleanProp("xAxisEnhancedIntervalPreferMoreCategoryLabels", this._xAxisEnhancedIntervalPreferMoreCategoryLabels);
            if(IsPropDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels")) ser.AddBooleanProp("yAxisEnhancedIntervalPreferMoreCategoryLabels", this._yAxisEnhancedIntervalPreferMoreCategoryLabels);
            if(IsPropDirty("YAxisAutoRangeBufferMode")) ser.AddEnumProp("yAxisAutoRangeBufferMode", this._yAxisAutoRangeBufferMode);
            if(IsPropDirty("YAxisIsLogarithmic")) ser.AddBooleanProp("yAxisIsLogarithmic", this._yAxisIsLogarithmic);
            // The logarithm base is an int, but it goes through the number writer like the
            // double-valued properties.
            if(IsPropDirty("YAxisLogarithmBase")) ser.AddNumberProp("yAxisLogarithmBase", this._yAxisLogarithmBase);
            if(IsPropDirty("YAxisMinimumValue")) ser.AddNumberProp("yAxisMinimumValue", this._yAxisMinimumValue);
            if(IsPropDirty("YAxisMaximumValue")) ser.AddNumberProp("yAxisMaximumValue", this._yAxisMaximumValue);
            if(IsPropDirty("YAxisMinorInterval")) ser.AddNumberProp("yAxisMinorInterval", this._yAxisMinorInterval);
            // NegativeBrushes and NegativeOutlines are single strings on this side but are sent
            // with the string-array writer. Their text is handed over as is, with no parsing or
            // validation here.
            if(IsPropDirty("NegativeBrushes")) ser.AddStringArrayProp("negativeBrushes", this._negativeBrushes);
            if(IsPropDirty("NegativeOutlines")) ser.AddStringArrayProp("negativeOutlines", this._negativeOutlines);
            if(IsPropDirty("YAxisAbbreviateLargeNumbers")) ser.AddBooleanProp("yAxisAbbreviateLargeNumbers", this._yAxisAbbreviateLargeNumbers);
            if(IsPropDirty("XAxisZoomMaximumCategoryRange")) ser.AddNumberProp("xAxisZoomMaximumCategoryRange", this._xAxisZoomMaximumCategoryRange);
            if(IsPropDirty("XAxisZoomMaximumItemSpan")) ser.AddNumberProp("xAxisZoomMaximumItemSpan", this._xAxisZoomMaximumItemSpan);
            if(IsPropDirty("XAxisZoomToCategoryRange")) ser.AddNumberProp("xAxisZoomToCategoryRange", this._xAxisZoomToCategoryRange);
            if(IsPropDirty("XAxisZoomToCategoryStart")) ser.AddNumberProp("xAxisZoomToCategoryStart", this._xAxisZoomToCategoryStart);
            if(IsPropDirty("XAxisZoomToItemSpan")) ser.AddNumberProp("xAxisZoomToItemSpan", this._xAxisZoomToItemSpan);
            if(IsPropDirty("IsCategoryHighlightingEnabled")) ser.AddBooleanProp("isCategoryHighlightingEnabled", this._isCategoryHighlightingEnabled);
            if(IsPropDirty("IsItemHighlightingEnabled")) ser.AddBooleanProp("isItemHighlightingEnabled", this._isItemHighlightingEnabled);

        }
    }
}
