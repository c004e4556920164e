namespace FenvaVan.Blazor.Controls.Description
{
    #pragma warning disable 612, 618, 8632
    using System;
    using System.Text.Json;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Settings for a category chart, kept as plain values so they can be serialized and sent to
    /// the client by name. The constructor sets nothing, so every field holds its C# default (0,
    /// false or null) until its setter runs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CategoryChartDescription : XYChartDescription
    {
        private int _transitionInDuration;
        private int _transitionOutDuration;
        private string _transitionInEasingFunctionRef;
        private string _transitionOutEasingFunctionRef;
        private string _chartType;
        private string _markerCollisionAvoidance;
        private bool _isSplineShapePartOfRange;
        private bool _isTransitionInEnabled;
        private string _transitionInMode;
        private string _transitionInSpeedType;
        private double _xAxisInterval;
        private double _xAxisMinorInterval;
        private double _xAxisGap;
        private double _xAxisMinimumGapSize;
        private double _xAxisMaximumGap;
        private double _xAxisOverlap;
        private double _yAxisInterval;
        private string _autoMarginAndAngleUpdateMode;
        private bool _shouldAutoExpandMarginForInitialLabels;
        private bool _shouldConsiderAutoRotationForInitialLabels;
        private double _autoExpandMarginExtraPadding;
        private double _autoExpandMarginMaximumValue;
        private bool _yAxisFavorLabellingScaleEnd;
        private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
        private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
        private string _yAxisAutoRangeBufferMode;
        private bool _yAxisIsLogarithmic;
        private int _yAxisLogarithmBase;
        private double _yAxisMinimumValue;
        private double _yAxisMaximumValue;
        private double _yAxisMinorInterval;
        private string[] _negativeBrushes;
        private string[] _negativeOutlines;
        private bool _yAxisAbbreviateLargeNumbers;
        private double _xAxisZoomMaximumCategoryRange;
        private double _xAxisZoomMaximumItemSpan;
        private double _xAxisZoomToCategoryRange;
        private double _xAxisZoomToCategoryStart;
        private double _xAxisZoomToItemSpan;
        private bool _isCategoryHighlightingEnabled;
        private bool _isItemHighlightingEnabled;
        private string _tooltipTemplateRef;
        private string _width;
        private string _height;
        private string _background;
        
        /// <summary>
        /// This name must match the key used in CategoryChartDescriptionMetadata.Register, both for
        /// the constructor and for the metadata map.
        /// </summary>
        public override string Type
        {
            get
            {
                return "CategoryChart";
            }
        }
        
        public CategoryChartDescription()
        {
            
        }
        
        [ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get
            {
                return _transitionInDuration;
            }
            set
            {
                _transitionInDuration = value;
                // Every setter stores the value and then calls MarkDirty, even when the new value
                // equals the old one. The name passed is the C# property name, not the camelCase
                // ClientName, and it is the same key FillMetadata uses for this property.
                MarkDirty("TransitionInDuration");
            }
        }
        
        [ClientName("transitionOutDuration")]
        public int TransitionOutDuration
        {
            get
            {
                return _transitionOutDuration;
            }
            set
            {
                _transitionOutDuration = value;
                MarkDirty("TransitionOutDuration");
            }
        }
        
        [ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get
            {
                return _transitionInEasingFunctionRef;
            }
            set
            {
                _transitionInEasingFunctionRef = value;
                MarkDirty("TransitionInEasingFunctionRef");
            }
        }
        
        [ClientName("transitionOutEasingFunctionRef")]
        public string TransitionOutEasingFunctionRef
        {
            get
            {
                return _transitionOutEasingFunctionRef;
            }
            set
            {
                _transitionOutEasingFunctionRef = value;
                MarkDirty("TransitionOutEasingFunctionRef");
            }
        }
        
        /// <summary>
        /// Any string is accepted here, including null. The values the metadata declares for it are
        /// listed under "ChartType@names", and nothing in this class checks the value against that
        /// list.
        /// </summary>
        [ClientName("chartType")]
        public string ChartType
        {
            get
            {
                return _chartType;
            }
            set
            {
                _chartType = value;
                MarkDirty("ChartType");
            }
        }
        
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                _markerCollisionAvoidance = value;
                MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        [ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _isSplineShapePartOfRange;
            }
            set
            {
                _isSplineShapePartOfRange = value;
                MarkDirty("IsSplineShapePartOfRange");
            }
        }
        
        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                _isTransitionInEnabled = value;
                MarkDirty("IsTransitionInEnabled");
            }
        }
        
        [ClientName("transitionInMode")]
        public string TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {
                _transitionInMode = value;
                MarkDirty("TransitionInMode");
            }
        }
        
        [ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get
            {
                return _transitionInSpeedType;
            }
            set
            {
                _transitionInSpeedType = value;
                MarkDirty("TransitionInSpeedType");
            }
        }
        
        [ClientName("xAxisInterval")]
        public double XAxisInterval
        {
            get
            {
                return _xAxisInterval;
            }
            set
            {
                _xAxisInterval = value;
                MarkDirty("XAxisInterval");
            }
        }
        
        [ClientName("xAxisMinorInterval")]
        public double XAxisMinorInterval
        {
            get
            {
                return _xAxisMinorInterval;
            }
            set
            {
                _xAxisMinorInterval = value;
                MarkDirty("XAxisMinorInterval");
            }
        }
        
        [ClientName("xAxisGap")]
        public double XAxisGap
        {
            get
            {
                return _xAxisGap;
            }
            set
            {
                _xAxisGap = value;
                MarkDirty("XAxisGap");
            }
        }
        
        [ClientName("xAxisMinimumGapSize")]
        public double XAxisMinimumGapSize
        {
            get
            {
                return _xAxisMinimumGapSize;
            }
            set
            {
                _xAxisMinimumGapSize = value;
                MarkDirty("XAxisMinimumGapSize");
            }
        }
        
        [ClientName("xAxisMaximumGap")]
        public double XAxisMaximumGap
        {
            get
            {
                return _xAxisMaximumGap;
            }
            set
            {
                _xAxisMaximumGap = value;
                MarkDirty("XAxisMaximumGap");
            }
        }
        
        [ClientName("xAxisOverlap")]
        public double XAxisOverlap
        {
            get
            {
                return _xAxisOverlap;
            }
            set
            {
                _xAxisOverlap = value;
                MarkDirty("XAxisOverlap");
            }
        }
        
        [ClientName("yAxisInterval")]
        public double YAxisInterval
        {
            get
            {
                return _yAxisInterval;
            }
            set
            {
                _yAxisInterval = value;
                MarkDirty("YAxisInterval");
            }
        }
        
        [ClientName("autoMarginAndAngleUpdateMode")]
        public string AutoMarginAndAngleUpdateMode
        {
            get
            {
                return _autoMarginAndAngleUpdateMode;
            }
            set
            {
                _autoMarginAndAngleUpdateMode = value;
                MarkDirty("AutoMarginAndAngleUpdateMode");
            }
        }
        
        [ClientName("shouldAutoExpandMarginForInitialLabels")]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return _shouldAutoExpandMarginForInitialLabels;
            }
            set
            {
                _shouldAutoExpandMarginForInitialLabels = value;
                MarkDirty("ShouldAutoExpandMarginForInitialLabels");
            }
        }
        
        [ClientName("shouldConsiderAutoRotationForInitialLabels")]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return _shouldConsiderAutoRotationForInitialLabels;
            }
            set
            {
                _shouldConsiderAutoRotationForInitialLabels = value;
                MarkDirty("ShouldConsiderAutoRotationForInitialLabels");
            }
        }
        
        [ClientName("autoExpandMarginExtraPadding")]
        public double AutoExpandMarginExtraPadding
        {
            get
            {
                return _autoExpandMarginExtraPadding;
            }
            set
            {
                _autoExpandMarginExtraPadding = value;
                MarkDirty("AutoExpandMarginExtraPadding");
            }
        }
        
        [ClientName("autoExpandMarginMaximumValue")]
        public double AutoExpandMarginMaximumValue
        {
            get
            {
                return _autoExpandMarginMaximumValue;
            }
            set
            {
                _autoExpandMarginMaximumValue = value;
                MarkDirty("AutoExpandMarginMaximumValue");
            }
        }
        
        [ClientName("yAxisFavorLabellingScaleEnd")]
        public bool YAxisFavorLabellingScaleEnd
        {
            get
            {
                return _yAxisFavorLabellingScaleEnd;
            }
            set
            {
                _yAxisFavorLabellingScaleEnd = value;
                MarkDirty("YAxisFavorLabellingScaleEnd");
            }
        }
        
        [ClientName("xAxisEnhancedIntervalPreferMoreCategoryLabels")]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _xAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                _xAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                MarkDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels");
            }
        }
        
        [ClientName("yAxisEnhancedIntervalPreferMoreCategoryLabels")]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _yAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                _yAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                MarkDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels");
            }
        }
        
        [ClientName("yAxisAutoRangeBufferMode")]
        public string YAxisAutoRangeBufferMode
        {
            get
            {
                return _yAxisAutoRangeBufferMode;
            }
            set
            {
                _yAxisAutoRangeBufferMode = value;
                MarkDirty("YAxisAutoRangeBufferMode");
            }
        }
        
        [ClientName("yAxisIsLogarithmic")]
        public bool YAxisIsLogarithmic
        {
            get
            {
                return _yAxisIsLogarithmic;
            }
            set
            {
                _yAxisIsLogarithmic = value;
                MarkDirty("YAxisIsLogarithmic");
            }
        }
        
        /// <summary>
        /// This is an int, registered as "Number:int". Until it is set it is 0, whatever
        /// YAxisIsLogarithmic holds.
        /// </summary>
        [ClientName("yAxisLogarithmBase")]
        public int YAxisLogarithmBase
        {
            get
            {
                return _yAxisLogarithmBase;
            }
            set
            {
                _yAxisLogarithmBase = value;
                MarkDirty("YAxisLogarithmBase");
            }
        }
        
        [ClientName("yAxisMinimumValue")]
        public double YAxisMinimumValue
        {
            get
            {
                return _yAxisMinimumValue;
            }
            set
            {
                _yAxisMinimumValue = value;
                MarkDirty("YAxisMinimumValue");
            }
        }
        
        [ClientName("yAxisMaximumValue")]
        public double YAxisMaximumValue
        {
            get
            {
                return _yAxisMaximumValue;
            }
            set
            {
                _yAxisMaximumValue = value;
                MarkDirty("YAxisMaximumValue");
            }
        }
        
        [ClientName("yAxisMinorInterval")]
        public double YAxisMinorInterval
        {
            get
            {
                return _yAxisMinorInterval;
            }
            set
            {
                _yAxisMinorInterval = value;
                MarkDirty("YAxisMinorInterval");
            }
        }
        
        [ClientName("negativeBrushes")]
        public string[] NegativeBrushes
        {
            get
            {
                return _negativeBrushes;
            }
            set
            {
                // The setter keeps the caller's array reference. Writing to its elements later
                // does not pass through this setter, so MarkDirty is not called for those changes.
                _negativeBrushes = value;
                MarkDirty("NegativeBrushes");
            }
        }
        
        [ClientName("negativeOutlines")]
        public string[] NegativeOutlines
        {
            get
            {
                return _negativeOutlines;
            }
            set
            {
                _negativeOutlines = value;
                MarkDirty("NegativeOutlines");
            }
        }
        
        [ClientName("yAxisAbbreviateLargeNumbers")]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return _yAxisAbbreviateLargeNumbers;
            }
            set
            {
                _yAxisAbbreviateLargeNumbers = value;
                MarkDirty("YAxisAbbreviateLargeNumbers");
            }
        }
        
        [ClientName("xAxisZoomMaximumCategoryRange")]
        public double XAxisZoomMaximumCategoryRange
        {
            get
            {
                return _xAxisZoomMaximumCategoryRange;
            }
            set
            {
                _xAxisZoomMaximumCategoryRange = value;
                MarkDirty("XAxisZoomMaximumCategoryRange");
            }
        }
        
        [ClientName("xAxisZoomMaximumItemSpan")]
        public double XAxisZoomMaximumItemSpan
        {
            get
            {
                return _xAxisZoomMaximumItemSpan;
            }
            set
            {
                _xAxisZoomMaximumItemSpan = value;
                MarkDirty("XAxisZoomMaximumItemSpan");
            }
        }
        
        [ClientName("xAxisZoomToCategoryRange")]
        public double XAxisZoomToCategoryRange
        {
            get
            {
                return _xAxisZoomToCategoryRange;
            }
            set
            {
                _xAxisZoomToCategoryRange = value;
                MarkDirty("XAxisZoomToCategoryRange");
            }
        }
        
        [ClientName("xAxisZoomToCategoryStart")]
        public double XAxisZoomToCategoryStart
        {
            get
            {
                return _xAxisZoomToCategoryStart;
            }
            set
            {
                _xAxisZoomToCategoryStart = value;
                MarkDirty("XAxisZoomToCategoryStart");
            }
        }
        
        [ClientName("xAxisZoomToItemSpan")]
        public double XAxisZoomToItemSpan
        {
            get
            {
                return _xAxisZoomToItemSpan;
            }
            set
            {
                _xAxisZoomToItemSpan = value;
                MarkDirty("XAxisZoomToItemSpan");
            }
        }
        
        [ClientName("isCategoryHighlightingEnabled")]
        public bool IsCategoryHighlightingEnabled
        {
            get
            {
                return _isCategoryHighlightingEnabled;
            }
            set
            {
                _isCategoryHighlightingEnabled = value;
                MarkDirty("IsCategoryHighlightingEnabled");
            }
        }
        
        [ClientName("isItemHighlightingEnabled")]
        public bool IsItemHighlightingEnabled
        {
            get
            {
                return _isItemHighlightingEnabled;
            }
            set
            {
                _isItemHighlightingEnabled = value;
                MarkDirty("IsItemHighlightingEnabled");
            }
        }
        
        [ClientName("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            get
            {
                return _tooltipTemplateRef;
            }
            set
            {
                _tooltipTemplateRef = value;
                MarkDirty("TooltipTemplateRef");
            }
        }
        
        /// <summary>
        /// Width, Height and Background have no ClientName attribute, unlike the properties above.
        /// Their metadata entries are added in RegisterOtherMetadata, not in the main list.
        /// </summary>
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
        
        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
        
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                MarkDirty("Background");
            }
        }
    }
    
    /// <summary>
    /// Holds one static name-to-type map for CategoryChart, shared by every TypeDescriptionContext
    /// that registers it.
    /// </summary>
    public class CategoryChartDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// FillMetadata calls this last, so an entry here replaces any entry with the same key that
        /// was set earlier, including base-class entries.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
            // The leading underscore marks this as a type-level entry rather than a property, so
            // no property of the description carries this key.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamCategoryChart";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        
        /// <summary>
        /// The map is built on the first call only, and later calls reuse the same instance. An
        /// early return when the context already has the map skips only MarkSeen. Register still
        /// goes on to add the constructor and the metadata either way.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries are filled first, so the assignments below replace any base entry
            // with the same key. Reversing the order would let base values win.
            XYChartDescriptionMetadata.FillMetadata(metadata);
            // The part after "Number:" follows the C# property type, here int. A double property
            // uses "Number:double" and a long property uses "Number:long".
            metadata["TransitionInDuration"] = "Number:int";
            metadata["TransitionOutDuration"] = "Number:int";
            metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
            metadata["TransitionOutEasingFunctionRef"] = "(w:TransitionOutEasingFunction,wf:TransitionOutEasingFunction)MethodRef";
            metadata["ChartType"] = "ExportedType:string:CategoryChartType";
            // This is a semicolon-separated list of allowed names, and splitting it on ';' gives
            // 10 entries, from Line to Auto. A new chart type has to be added to this string.
            metadata["ChartType@names"] = "Line;Area;Column;Point;StepLine;StepArea;Spline;SplineArea;Waterfall;Auto";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
            metadata["IsSplineShapePartOfRange"] = "Boolean";
            metadata["IsTransitionInEnabled"] = "Boolean";
            metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
            // Splitting on ';' gives 21 names, from Auto to FromParent. The entries are kept in
            // one string, so a missing or doubled semicolon changes how it splits.
            metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
            metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
            metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["XAxisInterval"] = "Number:double";
            metadata["XAxisMinorInterval"] = "Number:double";
            metadata["XAxisGap"] = "Number:double";
            metadata["XAxisMinimumGapSize"] = "Number:double";
            metadata["XAxisMaximumGap"] = "Number:double";
            metadata["XAxisOverlap"] = "Number:double";
            metadata["YAxisInterval"] = "Number:double";
            metadata["AutoMarginAndAngleUpdateMode"] = "ExportedType:string:AutoMarginsAndAngleUpdateMode";
            metadata["AutoMarginAndAngleUpdateMode@names"] = "None;SizeChanging;SizeChangingAndZoom";
            metadata["ShouldAutoExpandMarginForInitialLabels"] = "Boolean";
            metadata["ShouldConsiderAutoRotationForInitialLabels"] = "Boolean";
            metadata["AutoExpandMarginExtraPadding"] = "Number:double";
            metadata["AutoExpandMarginMaximumValue"] = "Number:double";
            metadata["YAxisFavorLabellingScaleEnd"] = "Boolean";
            metadata["XAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["YAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["YAxisAutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
            metadata["YAxisAutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
            metadata["YAxisIsLogarithmic"] = "Boolean";
            metadata["YAxisLogarithmBase"] = "Number:int";
            metadata["YAxisMinimumValue"] = "Number:double";
            metadata["YAxisMaximumValue"] = "Number:double";
            metadata["YAxisMinorInterval"] = "Number:double";
            // "BrushCollection:string" pairs with the string[] type of NegativeBrushes and
            // NegativeOutlines.
            metadata["NegativeBrushes"] = "BrushCollection:string";
            metadata["NegativeOutlines"] = "BrushCollection:string";
            metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
            metadata["XAxisZoomMaximumCategoryRange"] = "Number:double";
            metadata["XAxisZoomMaximumItemSpan"] = "Number:double";
            metadata["XAxisZoomToCategoryRange"] = "Number:double";
            metadata["XAxisZoomToCategoryStart"] = "Number:double";
            metadata["XAxisZoomToItemSpan"] = "Number:double";
            metadata["IsCategoryHighlightingEnabled"] = "Boolean";
            metadata["IsItemHighlightingEnabled"] = "Boolean";
            RegisterOtherMetadata(metadata);
        }
        
        /// <summary>
        /// EnsureMetadata must run before context.Register. Without it, the first call would pass a
        /// null _metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Every call of the factory returns a new, unset description under "CategoryChart",
            // the same name that Type returns.
            context.RegisterDescriptionConstructor("CategoryChart", (() => 
            {
                return new CategoryChartDescription();
            }));
            context.Register("CategoryChart", _metadata);
        }
    }
    
    [DontObfuscate]
    public class CategoryChartCoreDescriptionModule
    {
        
        /// <summary>
        /// Registers the chart itself, then the two axis descriptions it uses.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // CategoryChartDescription
            CategoryChartDescriptionMetadata.Register(context);
            // CategoryXAxisDescription
            CategoryXAxisDescriptionModule.Register(context);
            // NumericYAxisDescription
            NumericYAxisDescriptionModule.Register(context);
        }
    }
    
    [DontObfuscate]
    public class CategoryChartDescriptionModule
    {
        
        /// <summary>
        /// The core module comes first, so calling this registers everything
        /// CategoryChartCoreDescriptionModule registers, and then each series and layer description
        /// in the order listed.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // CategoryChartCoreDescription
            CategoryChartCoreDescriptionModule.Register(context);
            // LineSeriesDescription
            LineSeriesDescriptionModule.Register(context);
            // AreaSeriesDescription
            AreaSeriesDescriptionModule.Register(context);
            // ColumnSeriesDescription
            ColumnSeriesDescriptionModule.Register(context);
            // SplineSeriesDescription
            SplineSeriesDescriptionModule.Register(context);
            // SplineAreaSeriesDescription
            SplineAreaSeriesDescriptionModule.Register(context);
            // StepLineSeriesDescription
            StepLineSeriesDescriptionModule.Register(context);
            // StepAreaSeriesDescription
            StepAreaSeriesDescriptionModule.Register(context);
            // PointSeriesDescription
            PointSeriesDescriptionModule.Register(context);
            // WaterfallSeriesDescription
            WaterfallSeriesDescriptionModule.Register(context);
            // CrosshairLayerDescription
            CrosshairLayerDescriptionModule.Register(context);
            // CalloutLayerDescription
            CalloutLayerDescriptionModule.Register(context);
            // ItemToolTipLayerDescription
            ItemToolTipLayerDescriptionModule.Register(context);
            // CategoryToolTipLayerDescription
            CategoryToolTipLayerDescriptionModule.Register(context);
            // CategoryHighlightLayerDescription
            CategoryHighlightLayerDescriptionModule.Register(context);
            // CategoryItemHighlightLayerDescription
            CategoryItemHighlightLayerDescriptionModule.Register(context);
            // DataToolTipLayerDescription
            DataToolTipLayerDescriptionModule.Register(context);
            // FinalValueLayerDescription
            FinalValueLayerDescriptionModule.Register(context);
            // NumberAbbreviatorDescription
            NumberAbbreviatorDescriptionModule.Register(context);
            // DataChartInteractivityDescription
            DataChartInteractivityDescriptionModule.Register(context);
            // DataChartCategoryTrendLineDescription
            DataChartCategoryTrendLineDescriptionModule.Register(context);
            // DataChartAnnotationDescription
            DataChartAnnotationDescriptionModule.Register(context);
        }
    }
    
    [DontObfuscate]
    public class CategoryChartToolbarDescriptionModule
    {
        
        /// <summary>
        /// Registers only the toolbar icon descriptions and does not include the chart itself.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // DataChartToolbarIconsDescription
            DataChartToolbarIconsDescriptionModule.Register(context);
        }
    }
}
