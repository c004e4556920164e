using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings for the financial chart. Each property keeps its value in a backing field and
    /// reports changes by name through MarkDirty, so only assignment through a setter is recorded.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FinancialChartDescription : XYChartDescription
    {
        /// <summary>
        /// Must equal the key passed to RegisterDescriptionConstructor and Register below. If they
        /// differ, a description of this type finds no constructor and no metadata.
        /// </summary>
        public override string Type {
            get {
                return "FinancialChart";
            }
        }
        
        private double _leftMargin;
        
        [ClientName("leftMargin")]
        public double LeftMargin
        {
            get { return this._leftMargin; }
            set
            {
                // The field is written before MarkDirty runs, so anything reacting to the change
                // reads the new value. There is no equality check, so assigning the same value
                // still records a change.
                this._leftMargin = value;
                // The name passed is the C# property name, not the client name. It matches the key
                // used in FillMetadata, so renaming the property means updating both strings.
                MarkDirty("LeftMargin");
            }
        }

        private bool _isHorizontalZoomEnabled;
        
        [ClientName("isHorizontalZoomEnabled")]
        public bool IsHorizontalZoomEnabled
        {
            get { return this._isHorizontalZoomEnabled; }
            set
            {
                this._isHorizontalZoomEnabled = value;
                MarkDirty("IsHorizontalZoomEnabled");
            }
        }

        private double _toolbarHeight;
        
        [ClientName("toolbarHeight")]
        public double ToolbarHeight
        {
            get { return this._toolbarHeight; }
            set
            {
                this._toolbarHeight = value;
                MarkDirty("ToolbarHeight");
            }
        }

        private bool _yAxisIsLogarithmic;
        
        [ClientName("yAxisIsLogarithmic")]
        public bool YAxisIsLogarithmic
        {
            get { return this._yAxisIsLogarithmic; }
            set
            {
                this._yAxisIsLogarithmic = value;
                MarkDirty("YAxisIsLogarithmic");
            }
        }

        /// <summary>
        /// Registered as "Number:int". Nothing here checks the range, so zero, one or a negative
        /// base is stored unchanged.
        /// </summary>
        private int _yAxisLogarithmBase;
        
        [ClientName("yAxisLogarithmBase")]
        public int YAxisLogarithmBase
        {
            get { return this._yAxisLogarithmBase; }
            set
            {
                this._yAxisLogarithmBase = value;
                MarkDirty("YAxisLogarithmBase");
            }
        }

        private double _yAxisInterval;
        
        [ClientName("yAxisInterval")]
        public double YAxisInterval
        {
            get { return this._yAxisInterval; }
            set
            {
                this._yAxisInterval = value;
                MarkDirty("YAxisInterval");
            }
        }

        /// <summary>
        /// Nothing here checks that the minimum is below YAxisMaximumValue. Both stay at zero until
        /// they are set.
        /// </summary>
        private double _yAxisMinimumValue;
        
        [ClientName("yAxisMinimumValue")]
        public double YAxisMinimumValue
        {
            get { return this._yAxisMinimumValue; }
            set
            {
                this._yAxisMinimumValue = value;
                MarkDirty("YAxisMinimumValue");
            }
        }

        private double _yAxisMaximumValue;
        
        [ClientName("yAxisMaximumValue")]
        public double YAxisMaximumValue
        {
            get { return this._yAxisMaximumValue; }
            set
            {
                this._yAxisMaximumValue = value;
                MarkDirty("YAxisMaximumValue");
            }
        }

        private double _yAxisMinorInterval;
        
        [ClientName("yAxisMinorInterval")]
        public double YAxisMinorInterval
        {
            get { return this._yAxisMinorInterval; }
            set
            {
                this._yAxisMinorInterval = value;
                MarkDirty("YAxisMinorInterval");
            }
        }

        /// <summary>
        /// Meant to hold one of the names listed under "VolumeType@names". The setter stores any
        /// other string, or null, as given.
        /// </summary>
        private string _volumeType;
        
        [ClientName("volumeType")]
        public string VolumeType
        {
            get { return this._volumeType; }
            set
            {
                this._volumeType = value;
                MarkDirty("VolumeType");
            }
        }

        private string _xAxisMode;
        
        [ClientName("xAxisMode")]
        public string XAxisMode
        {
            get { return this._xAxisMode; }
            set
            {
                this._xAxisMode = value;
                MarkDirty("XAxisMode");
            }
        }

        /// <summary>
        /// The zoom values are not cross-checked against one another. Each is stored and recorded
        /// independently.
        /// </summary>
        private double _xAxisZoomMaximumCategoryRange;
        
        [ClientName("xAxisZoomMaximumCategoryRange")]
        public double XAxisZoomMaximumCategoryRange
        {
            get { return this._xAxisZoomMaximumCategoryRange; }
            set
            {
                this._xAxisZoomMaximumCategoryRange = value;
                MarkDirty("XAxisZoomMaximumCategoryRange");
            }
        }

        private double _xAxisZoomToCategoryStart;
        
        [ClientName("xAxisZoomToCategoryStart")]
        public double XAxisZoomToCategoryStart
        {
            get { return this._xAxisZoomToCategoryStart; }
            set
            {
                this._xAxisZoomToCategoryStart = value;
                MarkDirty("XAxisZoomToCategoryStart");
            }
        }

        private double _xAxisZoomMaximumItemSpan;
        
        [ClientName("xAxisZoomMaximumItemSpan")]
        public double XAxisZoomMaximumItemSpan
        {
            get { return this._xAxisZoomMaximumItemSpan; }
            set
            {
                this._xAxisZoomMaximumItemSpan = value;
                MarkDirty("XAxisZoomMaximumItemSpan");
            }
        }

        private double _xAxisZoomToCategoryRange;
        
        [ClientName("xAxisZoomToCategoryRange")]
        public double XAxisZoomToCategoryRange
        {
            get { return this._xAxisZoomToCategoryRange; }
            set
            {
                this._xAxisZoomToCategoryRange = value;
                MarkDirty("XAxisZoomToCategoryRange");
            }
        }

        private double _xAxisZoomToItemSpan;
        
        [ClientName("xAxisZoomToItemSpan")]
        public double XAxisZoomToItemSpan
        {
            get { return this._xAxisZoomToItemSpan; }
            set
            {
                this._xAxisZoomToItemSpan = value;
                MarkDirty("XAxisZoomToItemSpan");
            }
        }

        private string _yAxisMode;
        
        [ClientName("yAxisMode")]
        public string YAxisMode
        {
            get { return this._yAxisMode; }
            set
            {
                this._yAxisMode = value;
                MarkDirty("YAxisMode");
            }
        }

        private bool _isToolbarVisible;
        
        [ClientName("isToolbarVisible")]
        public bool IsToolbarVisible
        {
            get { return this._isToolbarVisible; }
            set
            {
                this._isToolbarVisible = value;
                MarkDirty("IsToolbarVisible");
            }
        }

        private string _chartType;
        
        [ClientName("chartType")]
        public string ChartType
        {
            get { return this._chartType; }
            set
            {
                this._chartType = value;
                MarkDirty("ChartType");
            }
        }

        private string _yAxisLabelHorizontalAlignment;
        
        [ClientName("yAxisLabelHorizontalAlignment")]
        public string YAxisLabelHorizontalAlignment
        {
            get { return this._yAxisLabelHorizontalAlignment; }
            set
            {
                this._yAxisLabelHorizontalAlignment = value;
                MarkDirty("YAxisLabelHorizontalAlignment");
            }
        }

        private bool _isWindowSyncedToVisibleRange;
        
        [ClientName("isWindowSyncedToVisibleRange")]
        public bool IsWindowSyncedToVisibleRange
        {
            get { return this._isWindowSyncedToVisibleRange; }
            set
            {
                this._isWindowSyncedToVisibleRange = value;
                MarkDirty("IsWindowSyncedToVisibleRange");
            }
        }

        /// <summary>
        /// The setter keeps the caller's array reference. Editing elements in place afterward
        /// bypasses the setter and records nothing; assign a new array to have the change recorded.
        /// </summary>
        private string[] _indicatorTypes;

        [ClientName("indicatorTypes")]
        public string[] IndicatorTypes
        {
            get { return this._indicatorTypes; }
            set
            {
                this._indicatorTypes = value;
                MarkDirty("IndicatorTypes");
            }
        }

        private string[] _overlayTypes;

        [ClientName("overlayTypes")]
        public string[] OverlayTypes
        {
            get { return this._overlayTypes; }
            set
            {
                this._overlayTypes = value;
                MarkDirty("OverlayTypes");
            }
        }

        private bool _yAxisAbbreviateLargeNumbers;
        
        [ClientName("yAxisAbbreviateLargeNumbers")]
        public bool YAxisAbbreviateLargeNumbers
        {
            get { return this._yAxisAbbreviateLargeNumbers; }
            set
            {
                this._yAxisAbbreviateLargeNumbers = value;
                MarkDirty("YAxisAbbreviateLargeNumbers");
            }
        }

        private double _resolution;
        
        [ClientName("resolution")]
        public double Resolution
        {
            get { return this._resolution; }
            set
            {
                this._resolution = value;
                MarkDirty("Resolution");
            }
        }

        private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
        
        [ClientName("xAxisEnhancedIntervalPreferMoreCategoryLabels")]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get { return this._xAxisEnhancedIntervalPreferMoreCategoryLabels; }
            set
            {
                this._xAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                MarkDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels");
            }
        }

        private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
        
        [ClientName("yAxisEnhancedIntervalPreferMoreCategoryLabels")]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get { return this._yAxisEnhancedIntervalPreferMoreCategoryLabels; }
            set
            {
                this._yAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                MarkDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels");
            }
        }

        private string _zoomSliderType;
        
        [ClientName("zoomSliderType")]
        public string ZoomSliderType
        {
            get { return this._zoomSliderType; }
            set
            {
                this._zoomSliderType = value;
                MarkDirty("ZoomSliderType");
            }
        }

        /// <summary>
        /// The same reference rule as IndicatorTypes applies: only assigning a new array records a
        /// change.
        /// </summary>
        private string[] _negativeBrushes;

        [ClientName("negativeBrushes")]
        public string[] NegativeBrushes
        {
            get { return this._negativeBrushes; }
            set
            {
                this._negativeBrushes = value;
                MarkDirty("NegativeBrushes");
            }
        }

        private string[] _negativeOutlines;

        [ClientName("negativeOutlines")]
        public string[] NegativeOutlines
        {
            get { return this._negativeOutlines; }
            set
            {
                this._negativeOutlines = value;
                MarkDirty("NegativeOutlines");
            }
        }

        private string[] _overlayBrushes;

        [ClientName("overlayBrushes")]
        public string[] OverlayBrushes
        {
            get { return this._overlayBrushes; }
            set
            {
                this._overlayBrushes = value;
                MarkDirty("OverlayBrushes");
            }
        }

        private string[] _overlayOutlines;

        [ClientName("overlayOutlines")]
        public string[] OverlayOutlines
        {
            get { return this._overlayOutlines; }
            set
            {
                this._overlayOutlines = value;
                MarkDirty("OverlayOutlines");
            }
        }

        private string[] _volumeOutlines;

        [ClientName("volumeOutlines")]
        public string[] VolumeOutlines
        {
            get { return this._volumeOutlines; }
            set
            {
                this._volumeOutlines = value;
                MarkDirty("VolumeOutlines");
            }
        }

        private string[] _volumeBrushes;

        [ClientName("volumeBrushes")]
        public string[] VolumeBrushes
        {
            get { return this._volumeBrushes; }
            set
            {
                this._volumeBrushes = value;
                MarkDirty("VolumeBrushes");
            }
        }

        private string[] _indicatorNegativeBrushes;

        [ClientName("indicatorNegativeBrushes")]
        public string[] IndicatorNegativeBrushes
        {
            get { return this._indicatorNegativeBrushes; }
            set
            {
                this._indicatorNegativeBrushes = value;
                MarkDirty("IndicatorNegativeBrushes");
            }
        }

        private string[] _indicatorBrushes;

        [ClientName("indicatorBrushes")]
        public string[] IndicatorBrushes
        {
            get { return this._indicatorBrushes; }
            set
            {
                this._indicatorBrushes = value;
                MarkDirty("IndicatorBrushes");
            }
        }

        private double _volumeThickness;
        
        [ClientName("volumeThickness")]
        public double VolumeThickness
        {
            get { return this._volumeThickness; }
            set
            {
                this._volumeThickness = value;
                MarkDirty("VolumeThickness");
            }
        }

        private double _overlayThickness;
        
        [ClientName("overlayThickness")]
        public double OverlayThickness
        {
            get { return this._overlayThickness; }
            set
            {
                this._overlayThickness = value;
                MarkDirty("OverlayThickness");
            }
        }

        private double _overlayMultiplier;
        
        [ClientName("overlayMultiplier")]
        public double OverlayMultiplier
        {
            get { return this._overlayMultiplier; }
            set
            {
                this._overlayMultiplier = value;
                MarkDirty("OverlayMultiplier");
            }
        }

        private double _indicatorThickness;
        
        [ClientName("indicatorThickness")]
        public double IndicatorThickness
        {
            get { return this._indicatorThickness; }
            set
            {
                this._indicatorThickness = value;
                MarkDirty("IndicatorThickness");
            }
        }

        private string[] _indicatorDisplayTypes;

        [ClientName("indicatorDisplayTypes")]
        public string[] IndicatorDisplayTypes
        {
            get { return this._indicatorDisplayTypes; }
            set
            {
                this._indicatorDisplayTypes = value;
                MarkDirty("IndicatorDisplayTypes");
            }
        }

        /// <summary>
        /// The periods are plain ints with no validation, so zero or negative values are stored as
        /// given.
        /// </summary>
        private int _indicatorPeriod;
        
        [ClientName("indicatorPeriod")]
        public int IndicatorPeriod
        {
            get { return this._indicatorPeriod; }
            set
            {
                this._indicatorPeriod = value;
                MarkDirty("IndicatorPeriod");
            }
        }

        private double _indicatorMultiplier;
        
        [ClientName("indicatorMultiplier")]
        public double IndicatorMultiplier
        {
            get { return this._indicatorMultiplier; }
            set
            {
                this._indicatorMultiplier = value;
                MarkDirty("IndicatorMultiplier");
            }
        }

        private int _indicatorSmoothingPeriod;
        
        [ClientName("indicatorSmoothingPeriod")]
        public int IndicatorSmoothingPeriod
        {
            get { return this._indicatorSmoothingPeriod; }
            set
            {
                this._indicatorSmoothingPeriod = value;
                MarkDirty("IndicatorSmoothingPeriod");
            }
        }

        private int _indicatorShortPeriod;
        
        [ClientName("indicatorShortPeriod")]
        public int IndicatorShortPeriod
        {
            get { return this._indicatorShortPeriod; }
            set
            {
                this._indicatorShortPeriod = value;
                MarkDirty("IndicatorShortPeriod");
            }
        }

        private int _indicatorLongPeriod;
        
        [ClientName("indicatorLongPeriod")]
        public int IndicatorLongPeriod
        {
            get { return this._indicatorLongPeriod; }
            set
            {
                this._indicatorLongPeriod = value;
                MarkDirty("IndicatorLongPeriod");
            }
        }

        private int _indicatorSignalPeriod;
        
        [ClientName("indicatorSignalPeriod")]
        public int IndicatorSignalPeriod
        {
            get { return this._indicatorSignalPeriod; }
            set
            {
                this._indicatorSignalPeriod = value;
                MarkDirty("IndicatorSignalPeriod");
            }
        }

        private string[] _rangeSelectorOptions;

        [ClientName("rangeSelectorOptions")]
        public string[] RangeSelectorOptions
        {
            get { return this._rangeSelectorOptions; }
            set
            {
                this._rangeSelectorOptions = value;
                MarkDirty("RangeSelectorOptions");
            }
        }

        private string[] _customIndicatorNames;

        [ClientName("customIndicatorNames")]
        public string[] CustomIndicatorNames
        {
            get { return this._customIndicatorNames; }
            set
            {
                this._customIndicatorNames = value;
                MarkDirty("CustomIndicatorNames");
            }
        }

        private bool _isVerticalZoomEnabled;
        
        [ClientName("isVerticalZoomEnabled")]
        public bool IsVerticalZoomEnabled
        {
            get { return this._isVerticalZoomEnabled; }
            set
            {
                this._isVerticalZoomEnabled = value;
                MarkDirty("IsVerticalZoomEnabled");
            }
        }

        private string _zoomSliderXAxisMajorStroke;
        
        [ClientName("zoomSliderXAxisMajorStroke")]
        public string ZoomSliderXAxisMajorStroke
        {
            get { return this._zoomSliderXAxisMajorStroke; }
            set
            {
                this._zoomSliderXAxisMajorStroke = value;
                MarkDirty("ZoomSliderXAxisMajorStroke");
            }
        }

        private double _zoomSliderXAxisMajorStrokeThickness;
        
        [ClientName("zoomSliderXAxisMajorStrokeThickness")]
        public double ZoomSliderXAxisMajorStrokeThickness
        {
            get { return this._zoomSliderXAxisMajorStrokeThickness; }
            set
            {
                this._zoomSliderXAxisMajorStrokeThickness = value;
                MarkDirty("ZoomSliderXAxisMajorStrokeThickness");
            }
        }

        private bool _isLegendVisible;
        
        [ClientName("isLegendVisible")]
        public bool IsLegendVisible
        {
            get { return this._isLegendVisible; }
            set
            {
                this._isLegendVisible = value;
                MarkDirty("IsLegendVisible");
            }
        }

        /// <summary>
        /// Stays at default(DateTime) until assigned. The metadata types it as "Date".
        /// </summary>
        private DateTime _xAxisMinimumValue;
        
        [ClientName("xAxisMinimumValue")]
        public DateTime XAxisMinimumValue
        {
            get { return this._xAxisMinimumValue; }
            set
            {
                this._xAxisMinimumValue = value;
                MarkDirty("XAxisMinimumValue");
            }
        }

        private DateTime _xAxisMaximumValue;
        
        [ClientName("xAxisMaximumValue")]
        public DateTime XAxisMaximumValue
        {
            get { return this._xAxisMaximumValue; }
            set
            {
                this._xAxisMaximumValue = value;
                MarkDirty("XAxisMaximumValue");
            }
        }

        /// <summary>
        /// Replacing the array records a change. Editing a single break object through the existing
        /// array is not seen by this setter.
        /// </summary>
        private TimeAxisBreakDescription[] _xAxisBreaks;

        [ClientName("xAxisBreaks")]
        public TimeAxisBreakDescription[] XAxisBreaks
        {
            get { return this._xAxisBreaks; }
            set
            {
                this._xAxisBreaks = value;
                MarkDirty("XAxisBreaks");
            }
        }

        /// <summary>
        /// Holds a reference name, not data. FillMetadata registers it as an EventRef bound to
        /// applyCustomIndicators, whose arguments are described by
        /// FinancialChartCustomIndicatorArgsDescription.
        /// </summary>
        private string _applyCustomIndicators;
        
        [ClientName("applyCustomIndicatorsRef")]
        [NativeProperty]
        public string ApplyCustomIndicatorsRef
        {
            get { return this._applyCustomIndicators; }
            set
            {
                this._applyCustomIndicators = value;
                MarkDirty("ApplyCustomIndicatorsRef");
            }
        }
        
        /// <summary>
        /// RegisterOtherMetadata registers this as a DataRef string mapped through the ToolTip
        /// name.
        /// </summary>
        private string _tooltipTemplateRef;
        
        [ClientName("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            get { return this._tooltipTemplateRef; }
            set
            {
                this._tooltipTemplateRef = value;
                MarkDirty("TooltipTemplateRef");
            }
        }

        /// <summary>
        /// Width, Height and Background carry no ClientName attribute. Their metadata comes from
        /// RegisterOtherMetadata, which maps them through dimension and color transforms.
        /// </summary>
        private string _width;

        public string Width
        {
            get { return this._width; }
            set
            {
                this._width = value;
                MarkDirty("Width");
            }
        }

        private string _height;

        public string Height
        {
            get { return this._height; }
            set
            {
                this._height = value;
                MarkDirty("Height");
            }
        }

        private string _background;

        public string Background
        {
            get { return this._background; }
            set
            {
                this._background = value;
                MarkDirty("Background");
            }
        }
    }
    
    /// <summary>
    /// Builds the table of property names to type strings that a TypeDescriptionContext uses to
    /// rebuild FinancialChartDescription.
    /// </summary>
    public class FinancialChartDescriptionMetadata
    {
        /// <summary>
        /// Built once on first use and then shared by every context. This same dictionary instance
        /// is what HasMetadata and MarkSeen receive.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Runs last in FillMetadata, so these entries overwrite any same-named entries set
        /// earlier, including those from the base table.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            
            metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
        // The leading underscore keeps this key apart from every property name in the table.
        metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamFinancialChart";
metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
        metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
            
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The table is filled only on the first call; later calls reuse it.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this table returns here, so dependent types are
            // registered at most once per context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // MarkSeen runs before the dependent type is registered. A registration chain that
            // leads back to this type then stops at the HasMetadata check instead of recursing.
            context.MarkSeen(_metadata);
             FinancialChartCustomIndicatorArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Starts from the XYChart table so inherited properties are described too. Entries added
        /// afterward replace any base entry with the same key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            XYChartDescriptionMetadata.FillMetadata(metadata);
            metadata["LeftMargin"] = "Number:double";
            metadata["IsHorizontalZoomEnabled"] = "Boolean";
            metadata["ToolbarHeight"] = "Number:double";
            metadata["YAxisIsLogarithmic"] = "Boolean";
            metadata["YAxisLogarithmBase"] = "Number:int";
            metadata["YAxisInterval"] = "Number:double";
            metadata["YAxisMinimumValue"] = "Number:double";
            metadata["YAxisMaximumValue"] = "Number:double";
            metadata["YAxisMinorInterval"] = "Number:double";
            // ExportedType entries are stored as plain strings. The matching "@names" key lists
            // the accepted names separated by semicolons, so adding a value means extending that
            // list.
            metadata["VolumeType"] = "ExportedType:string:FinancialChartVolumeType";
                metadata["VolumeType@names"] = @"None;Column;Line;Area";
            metadata["XAxisMode"] = "ExportedType:string:FinancialChartXAxisMode";
                metadata["XAxisMode@names"] = @"Ordinal;Time";
            metadata["XAxisZoomMaximumCategoryRange"] = "Number:double";
            metadata["XAxisZoomToCategoryStart"] = "Number:double";
            metadata["XAxisZoomMaximumItemSpan"] = "Number:double";
            metadata["XAxisZoomToCategoryRange"] = "Number:double";
            metadata["XAxisZoomToItemSpan"] = "Number:double";
            metadata["YAxisMode"] = "ExportedType:string:FinancialChartYAxisMode";
                metadata["YAxisMode@names"] = @"Numeric;PercentChange";
            metadata["IsToolbarVisible"] = "Boolean";
            metadata["ChartType"] = "ExportedType:string:FinancialChartType";
                metadata["ChartType@names"] = @"Auto;Bar;Candle;Column;Line";
            metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
                metadata["YAxisLabelHorizontalAlignment@names"] = @"Left;Center;Right;Stretch";
            metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
            // A collection entry, so IndicatorTypes may hold several of the names in
            // "IndicatorTypes@names" at once.
            metadata["IndicatorTypes"] = "Collection:string:FinancialIndicatorTypeCollection:FinancialIndicatorType";
                metadata["IndicatorTypes@names"] = @"AbsoluteVolumeOscillator;AccumulationDistribution;AverageDirectionalIndex;AverageTrueRange;BollingerBandWidth;ChaikinOscillator;ChaikinVolatility;CommodityChannelIndex;DetrendedPriceOscillator;EaseOfMovement;FastStochasticOscillator;ForceIndex;FullStochasticOscillator;MarketFacilitationIndex;MassIndex;MedianPrice;MoneyFlowIndex;MovingAverageConvergenceDivergence;NegativeVolumeIndex;OnBalanceVolume;PercentagePriceOscillator;PercentageVolumeOscillator;PositiveVolumeIndex;PriceVolumeTrend;RateOfChangeAndMomentum;RelativeStrengthIndex;SlowStochasticOscillator;StandardDeviation;StochRSI;TRIX;TypicalPrice;UltimateOscillator;WeightedClose;WilliamsPercentR";
            metadata["OverlayTypes"] = "Collection:string:FinancialOverlayTypeCollection:FinancialOverlayType";
                metadata["OverlayTypes@names"] = @"BollingerBands;PriceChannel";
            metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
            metadata["Resolution"] = "Number:double";
            metadata["XAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["YAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
            metadata["ZoomSliderType"] = "ExportedType:string:FinancialChartZoomSliderType";
                metadata["ZoomSliderType@names"] = @"None;Auto;Bar;Candle;Column;Line;Area";
            metadata["NegativeBrushes"] = "BrushCollection:string";
            metadata["NegativeOutlines"] = "BrushCollection:string";
            metadata["OverlayBrushes"] = "BrushCollection:string";
            metadata["OverlayOutlines"] = "BrushCollection:string";
            metadata["VolumeOutlines"] = "BrushCollection:string";
            metadata["VolumeBrushes"] = "BrushCollection:string";
            metadata["IndicatorNegativeBrushes"] = "BrushCollection:string";
            metadata["IndicatorBrushes"] = "BrushCollection:string";
            metadata["VolumeThickness"] = "Number:double";
            metadata["OverlayThickness"] = "Number:double";
            metadata["OverlayMultiplier"] = "Number:double";
            metadata["IndicatorThickness"] = "Number:double";
            metadata["IndicatorDisplayTypes"] = "Collection:string:IndicatorDisplayTypeCollection:IndicatorDisplayType";
                metadata["IndicatorDisplayTypes@names"] = @"Line;Area;Column";
            metadata["IndicatorPeriod"] = "Number:int";
            metadata["IndicatorMultiplier"] = "Number:double";
            metadata["IndicatorSmoothingPeriod"] = "Number:int";
            metadata["IndicatorShortPeriod"] = "Number:int";
            metadata["IndicatorLongPeriod"] = "Number:int";
            metadata["IndicatorSignalPeriod"] = "Number:int";
            metadata["RangeSelectorOptions"] = "Collection:string:FinancialChartRangeSelectorOptionCollection:FinancialChartRangeSelectorOption";
                metadata["RangeSelectorOptions@names"] = @"OneMonth;ThreeMonths;SixMonths;YearToDate;OneYear;All";
            // There is no "@names" list here, so any indicator name string is accepted.
            metadata["CustomIndicatorNames"] = "Collection:String:CustomIndicatorNameCollection:String";
            metadata["IsVerticalZoomEnabled"] = "Boolean";
            metadata["ZoomSliderXAxisMajorStroke"] = "Brush";
            metadata["ZoomSliderXAxisMajorStrokeThickness"] = "Number:double";
            metadata["IsLegendVisible"] = "Boolean";
            metadata["XAxisMinimumValue"] = "Date";
            metadata["XAxisMaximumValue"] = "Date";
            metadata["XAxisBreaks"] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
            metadata["ApplyCustomIndicatorsRef"] = "EventRef::applyCustomIndicators";
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// The constructor and the table are registered on every call, even when EnsureMetadata
        /// returned early. Repeat calls only skip the dependency registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The key must match the Type property of FinancialChartDescription.
            context.RegisterDescriptionConstructor("FinancialChart", () => new FinancialChartDescription());
            context.Register("FinancialChart", _metadata);
        }
         
    
    }

    
    /// <summary>
    /// Registers the chart metadata, its default templates and template content.
    /// FinancialChartDescriptionModule calls this after all its sub-modules.
    /// </summary>
    [DontObfuscate]
    public class FinancialChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FinancialChartDescriptionMetadata.Register(context);
        FinancialChartDefaultTemplatesDescriptionMetadata.Register(context);
TemplateContentDescriptionModule.Register(context);
        }
    }
}
