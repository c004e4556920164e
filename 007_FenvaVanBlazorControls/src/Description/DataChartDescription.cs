using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description for the DataChart component
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataChartDescription : SeriesViewerDescription
    {
        private bool _isSquare;
        private double _windowScaleHorizontal;
        private double _windowScaleVertical;
        private double _actualWindowScaleHorizontal;
        private double _actualWindowScaleVertical;
        private bool _isHorizontalZoomEnabled;
        private bool _isVerticalZoomEnabled;
        private string _gridMode;
        private bool _alignsGridLinesToPixels;
        private double _autoExpandMarginMaximumValue;
        private double _autoExpandMarginExtraPadding;
        private bool _shouldSuppressAxisLabelTruncation;
        private bool _shouldAutoExpandMarginForInitialLabels;
        private bool _shouldConsiderAutoRotationForInitialLabels;
        private bool _suppressAutoMarginAndAngleRecalculation;
        private string _autoMarginAndAngleUpdateMode;
        private string _defaultAxisStroke;
        private string _defaultAxisMajorStroke;
        private string _defaultAxisMinorStroke;
        private AxisDescription[] _axes;
        private double _actualPlotAreaMarginLeft;
        private double _actualPlotAreaMarginTop;
        private double _actualPlotAreaMarginRight;
        private double _actualPlotAreaMarginBottom;
        private string _computedPlotAreaMarginMode;
        private string _seriesPlotAreaMarginHorizontalMode;
        private string _seriesPlotAreaMarginVerticalMode;
        private double _plotAreaMarginLeft;
        private double _plotAreaMarginTop;
        private double _plotAreaMarginRight;
        private double _plotAreaMarginBottom;
        private string _width;
        private string _height;
        
        #region Public Properties

        /// <summary>
        /// Gets whether to maintain proportions in rendering
        /// </summary>
        [ClientName("isSquare")]
        public bool IsSquare
        {
            get
            {
                return this._isSquare;
            }
            set
            {
                this._isSquare = value;
                // Each setter marks the property dirty by its C# name, which is the same string
                // used as its key in FillMetadata. The mark is made even when the new value equals
                // the old one. Renaming a property means changing this string and the metadata key
                // together.
                MarkDirty("IsSquare");
            }
        }

        /// <summary>
        /// Gets or sets the initial world x scale factor to render this chart at.
        /// </summary>
        [ClientName("windowScaleHorizontal")]
        public double WindowScaleHorizontal
        {
            get
            {
                return this._windowScaleHorizontal;
            }
            set
            {
                this._windowScaleHorizontal = value;
                MarkDirty("WindowScaleHorizontal");
            }
        }

        /// <summary>
        /// Gets or sets the initial world y scale factor to render this chart at.
        /// </summary>
        [ClientName("windowScaleVertical")]
        public double WindowScaleVertical
        {
            get
            {
                return this._windowScaleVertical;
            }
            set
            {
                this._windowScaleVertical = value;
                MarkDirty("WindowScaleVertical");
            }
        }

        /// <summary>
        /// Gets the initial world x scale factor to render this chart at, including any animation of the scale.
        /// </summary>
        [ClientName("actualWindowScaleHorizontal")]
        public double ActualWindowScaleHorizontal
        {
            get
            {
                return this._actualWindowScaleHorizontal;
            }
            set
            {
                this._actualWindowScaleHorizontal = value;
                MarkDirty("ActualWindowScaleHorizontal");
            }
        }

        /// <summary>
        /// Gets the initial world y scale factor to render this chart at, including any animation of the scale.
        /// </summary>
        [ClientName("actualWindowScaleVertical")]
        public double ActualWindowScaleVertical
        {
            get
            {
                return this._actualWindowScaleVertical;
            }
            set
            {
                this._actualWindowScaleVertical = value;
                MarkDirty("ActualWindowScaleVertical");
            }
        }

        /// <summary>
        /// Gets whether the horizontal zoom feature functionality is enabled for this chart.
        /// </summary>
        [ClientName("isHorizontalZoomEnabled")]
        public bool IsHorizontalZoomEnabled
        {
            get
            {
                return this._isHorizontalZoomEnabled;
            }
            set
            {
                this._isHorizontalZoomEnabled = value;
                MarkDirty("IsHorizontalZoomEnabled");
            }
        }

        /// <summary>
        /// Gets whether the vertical zoom feature functionality is enabled for this chart.
        /// </summary>
        [ClientName("isVerticalZoomEnabled")]
        public bool IsVerticalZoomEnabled
        {
            get
            {
                return this._isVerticalZoomEnabled;
            }
            set
            {
                this._isVerticalZoomEnabled = value;
                MarkDirty("IsVerticalZoomEnabled");
            }
        }

        /// <summary>
        /// Gets the position at which connected grid lines will be rendered relative to the series
        /// </summary>
        [ClientName("gridMode")]
        public string GridMode
        {
            get
            {
                return this._gridMode;
            }
            set
            {
                this._gridMode = value;
                MarkDirty("GridMode");
            }
        }

        /// <summary>
        /// Gets whether the grid lines in this chart are forced to align with the chart pixel grid.  
        /// Setting this to True may result in more visually appealing grid lines when rendered to  
        /// bitmap outputs, but at the expense of rendering performance.
        /// </summary>
        [ClientName("alignsGridLinesToPixels")]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return this._alignsGridLinesToPixels;
            }
            set
            {
                this._alignsGridLinesToPixels = value;
                MarkDirty("AlignsGridLinesToPixels");
            }
        }

        /// <summary>
        /// Gets how far to expand the margin relative to the unexpanded margin.  This is used to protect against ridiculously 
        /// large margins in pathological cases.
        /// </summary>
        [ClientName("autoExpandMarginMaximumValue")]
        public double AutoExpandMarginMaximumValue
        {
            get
            {
                return this._autoExpandMarginMaximumValue;
            }
            set
            {
                this._autoExpandMarginMaximumValue = value;
                MarkDirty("AutoExpandMarginMaximumValue");
            }
        }

        /// <summary>
        /// Gets or sets extra padding to add to the size of plot area margins when auto-expanding the margin.  This is useful for addressing cases where the auto-expand logic fails 
        /// to the detect the correct size of the axes because, for example, a tile author has configured a skin to produce content off of a margin.
        /// </summary>
        [ClientName("autoExpandMarginExtraPadding")]
        public double AutoExpandMarginExtraPadding
        {
            get
            {
                return this._autoExpandMarginExtraPadding;
            }
            set
            {
                this._autoExpandMarginExtraPadding = value;
                MarkDirty("AutoExpandMarginExtraPadding");
            }
        }

        /// <summary>
        /// Gets or sets whether to suppress the automatic truncation of labels on the axis to maintain visibility.
        /// </summary>
        [ClientName("shouldSuppressAxisLabelTruncation")]
        public bool ShouldSuppressAxisLabelTruncation
        {
            get
            {
                return this._shouldSuppressAxisLabelTruncation;
            }
            set
            {
                this._shouldSuppressAxisLabelTruncation = value;
                MarkDirty("ShouldSuppressAxisLabelTruncation");
            }
        }

        /// <summary>
        /// Gets or sets whether to automatically expand the plot area margin to maintain label visibility 
        /// at the initial size the tile is rendered to.  This is particularly useful in dashboards deployed 
        /// to devices where the render size is unknown at runtime (though it can be useful by itself.)
        /// </summary>
        [ClientName("shouldAutoExpandMarginForInitialLabels")]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return this._shouldAutoExpandMarginForInitialLabels;
            }
            set
            {
                this._shouldAutoExpandMarginForInitialLabels = value;
                MarkDirty("ShouldAutoExpandMarginForInitialLabels");
            }
        }

        /// <summary>
        /// Gets or sets whether to maintain auto-rotation for labels that had it applied at the time the first draw 
        /// of the chart.  This is useful for responsive tile content that is being loaded into a responsive dashboard.
        /// </summary>
        [ClientName("shouldConsiderAutoRotationForInitialLabels")]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return this._shouldConsiderAutoRotationForInitialLabels;
            }
            set
            {
                this._shouldConsiderAutoRotationForInitialLabels = value;
                MarkDirty("ShouldConsiderAutoRotationForInitialLabels");
            }
        }

        /// <summary>
        /// Gets or sets whether to skip the recalculation of the plot area if it would require a change to the plot area margin or auto-rotation of labels.  This is useful for 
        /// small responsive tiles that may have layout behavior that is leading to extremely slow label measurement due to the fact that both the margin and hte auto-rotation of 
        /// labels configured by a user are responding to changes to the tile size caused by the label layout.
        /// </summary>
        [ClientName("suppressAutoMarginAndAngleRecalculation")]
        public bool SuppressAutoMarginAndAngleRecalculation
        {
            get
            {
                return this._suppressAutoMarginAndAngleRecalculation;
            }
            set
            {
                this._suppressAutoMarginAndAngleRecalculation = value;
                MarkDirty("SuppressAutoMarginAndAngleRecalculation");
            }
        }

        /// <summary>
        /// Determines how to recalculate the margins and auto-rotated labels when the plot size changes.
        /// </summary>
        [ClientName("autoMarginAndAngleUpdateMode")]
        public string AutoMarginAndAngleUpdateMode
        {
            get
            {
                return this._autoMarginAndAngleUpdateMode;
            }
            set
            {
                this._autoMarginAndAngleUpdateMode = value;
                MarkDirty("AutoMarginAndAngleUpdateMode");
            }
        }

        /// <summary>
        /// Default axis stroke
        /// </summary>
        [ClientName("defaultAxisStroke")]
        public string DefaultAxisStroke
        {
            get
            {
                return this._defaultAxisStroke;
            }
            set
            {
                this._defaultAxisStroke = value;
                MarkDirty("DefaultAxisStroke");
            }
        }

        /// <summary>
        /// Default axis major stroke
        /// </summary>
        [ClientName("defaultAxisMajorStroke")]
        public string DefaultAxisMajorStroke
        {
            get
            {
                return this._defaultAxisMajorStroke;
            }
            set
            {
                this._defaultAxisMajorStroke = value;
                MarkDirty("DefaultAxisMajorStroke");
            }
        }

        /// <summary>
        /// Default axis minor stroke
        /// </summary>
        [ClientName("defaultAxisMinorStroke")]
        public string DefaultAxisMinorStroke
        {
            get
            {
                return this._defaultAxisMinorStroke;
            }
            set
            {
                this._defaultAxisMinorStroke = value;
                MarkDirty("DefaultAxisMinorStroke");
            }
        }

        /// <summary>
        /// Collection of axes descriptions.
        /// </summary>
        [ClientName("axes")]
        public AxisDescription[] Axes
        {
            get
            {
                return this._axes;
            }
            set
            {
                // Only replacing the whole array marks Axes dirty. Assigning into an element of
                // the existing array does not call MarkDirty.
                this._axes = value;
                MarkDirty("Axes");
            }
        }

        /// <summary>
        /// Gets the left margin of the plot area.
        /// </summary>
        [ClientName("actualPlotAreaMarginLeft")]
        public double ActualPlotAreaMarginLeft
        {
            get
            {
                return this._actualPlotAreaMarginLeft;
            }
            set
            {
                this._actualPlotAreaMarginLeft = value;
                MarkDirty("ActualPlotAreaMarginLeft");
            }
        }

        /// <summary>
        /// Gets the top margin of the plot area.
        /// </summary>
        [ClientName("actualPlotAreaMarginTop")]
        public double ActualPlotAreaMarginTop
        {
            get
            {
                return this._actualPlotAreaMarginTop;
            }
            set
            {
                this._actualPlotAreaMarginTop = value;
                MarkDirty("ActualPlotAreaMarginTop");
            }
        }

        /// <summary>
        /// Gets the right margin of the plot area.
        /// </summary>
        [ClientName("actualPlotAreaMarginRight")]
        public double ActualPlotAreaMarginRight
        {
            get
            {
                return this._actualPlotAreaMarginRight;
            }
            set
            {
                this._actualPlotAreaMarginRight = value;
                MarkDirty("ActualPlotAreaMarginRight");
            }
        }

        /// <summary>
        /// Gets the bottom margin of the plot area.
        /// </summary>
        [ClientName("actualPlotAreaMarginBottom")]
        public double ActualPlotAreaMarginBottom
        {
            get
            {
                return this._actualPlotAreaMarginBottom;
            }
            set
            {
                this._actualPlotAreaMarginBottom = value;
                MarkDirty("ActualPlotAreaMarginBottom");
            }
        }

        /// <summary>
        /// Gets the plot area margin mode being used.
        /// </summary>
        [ClientName("computedPlotAreaMarginMode")]
        public string ComputedPlotAreaMarginMode
        {
            get
            {
                return this._computedPlotAreaMarginMode;
            }
            set
            {
                this._computedPlotAreaMarginMode = value;
                MarkDirty("ComputedPlotAreaMarginMode");
            }
        }

        /// <summary>
        /// Gets the horizontal margin mode used for plot area expansion.
        /// </summary>
        [ClientName("seriesPlotAreaMarginHorizontalMode")]
        public string SeriesPlotAreaMarginHorizontalMode
        {
            get
            {
                return this._seriesPlotAreaMarginHorizontalMode;
            }
            set
            {
                this._seriesPlotAreaMarginHorizontalMode = value;
                MarkDirty("SeriesPlotAreaMarginHorizontalMode");
            }
        }

        /// <summary>
        /// Gets the vertical margin mode used for plot area expansion.
        /// </summary>
        [ClientName("seriesPlotAreaMarginVerticalMode")]
        public string SeriesPlotAreaMarginVerticalMode
        {
            get
            {
                return this._seriesPlotAreaMarginVerticalMode;
            }
            set
            {
                this._seriesPlotAreaMarginVerticalMode = value;
                MarkDirty("SeriesPlotAreaMarginVerticalMode");
            }
        }

        /// <summary>
        /// Gets the left margin of the plot area.
        /// </summary>
        [ClientName("plotAreaMarginLeft")]
        public double PlotAreaMarginLeft
        {
            get
            {
                return this._plotAreaMarginLeft;
            }
            set
            {
                this._plotAreaMarginLeft = value;
                MarkDirty("PlotAreaMarginLeft");
            }
        }

        /// <summary>
        /// Gets the top margin of the plot area.
        /// </summary>
        [ClientName("plotAreaMarginTop")]
        public double PlotAreaMarginTop
        {
            get
            {
                return this._plotAreaMarginTop;
            }
            set
            {
                this._plotAreaMarginTop = value;
                MarkDirty("PlotAreaMarginTop");
            }
        }

        /// <summary>
        /// Gets the right margin of the plot area.
        /// </summary>
        [ClientName("plotAreaMarginRight")]
        public double PlotAreaMarginRight
        {
            get
            {
                return this._plotAreaMarginRight;
            }
            set
            {
                this._plotAreaMarginRight = value;
                MarkDirty("PlotAreaMarginRight");
            }
        }

        /// <summary>
        /// Gets the bottom margin of the plot area.
        /// </summary>
        [ClientName("plotAreaMarginBottom")]
        public double PlotAreaMarginBottom
        {
            get
            {
                return this._plotAreaMarginBottom;
            }
            set
            {
                this._plotAreaMarginBottom = value;
                MarkDirty("PlotAreaMarginBottom");
            }
        }

        /// <summary>
        /// Gets or sets the fixed width of the element.
        /// </summary>
        public string Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                MarkDirty("Width");
            }
        }

        /// <summary>
        /// Gets or sets the fixed height of the element.
        /// </summary>
        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                MarkDirty("Height");
            }
        }

        #endregion

        /// <summary>
        /// Registration key for this description. It must stay equal to the name passed to
        /// RegisterDescriptionConstructor and Register in DataChartDescriptionMetadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "DataChart";
            }
        }
    }

    public class DataChartDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            // The leading underscore keeps this key apart from every property name of this class.
            // It gives a String-typed value for the type as a whole rather than describing a
            // property.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDataChart";
            // The parenthesized prefix is kept as written ahead of the base type String. Width and
            // Height have no ClientName attribute, so these are their only metadata entries.
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        }

        /// <summary>
        /// Builds the shared dictionary at most once per process, then marks it as seen in the
        /// given context. When the context already reports it, the method returns early, so the
        /// steps after the check run only once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The static dictionary is shared by every context. Each context gets the same
            // instance through context.Register, so a later change to it shows in all of them.
            if (_metadata == null)
            {
                _metadata = [];
                FillMetadata(_metadata);
            }

            // Only the marking is skipped here. Register still goes on to register the constructor
            // and the metadata every time it is called.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first so the keys below replace any inherited key of the
            // same name. The dictionary indexer overwrites a duplicate key rather than throwing.
            SeriesViewerDescriptionMetadata.FillMetadata(metadata);
            metadata["IsSquare"] = "Boolean";
            metadata["WindowScaleHorizontal"] = "Number:double";
            metadata["WindowScaleVertical"] = "Number:double";
            metadata["ActualWindowScaleHorizontal"] = "Number:double";
            metadata["ActualWindowScaleVertical"] = "Number:double";
            metadata["IsHorizontalZoomEnabled"] = "Boolean";
            metadata["IsVerticalZoomEnabled"] = "Boolean";
            metadata["GridMode"] = "ExportedType:string:GridMode";
            // An "@names" key lists the string values accepted for the property of that name,
            // separated by semicolons. For example, GridMode takes "None", "BeforeSeries" or
            // "BehindSeries".
            metadata["GridMode@names"] = "None;BeforeSeries;BehindSeries";
            metadata["AlignsGridLinesToPixels"] = "Boolean";
            metadata["AutoExpandMarginMaximumValue"] = "Number:double";
            metadata["AutoExpandMarginExtraPadding"] = "Number:double";
            metadata["ShouldSuppressAxisLabelTruncation"] = "Boolean";
            metadata["ShouldAutoExpandMarginForInitialLabels"] = "Boolean";
            metadata["ShouldConsiderAutoRotationForInitialLabels"] = "Boolean";
            metadata["SuppressAutoMarginAndAngleRecalculation"] = "Boolean";
            metadata["AutoMarginAndAngleUpdateMode"] = "ExportedType:string:AutoMarginsAndAngleUpdateMode";
            metadata["AutoMarginAndAngleUpdateMode@names"] = "None;SizeChanging;SizeChangingAndZoom";
            // The three default axis strokes are plain strings in C# but are typed as Brush in the
            // metadata.
            metadata["DefaultAxisStroke"] = "Brush";
            metadata["DefaultAxisMajorStroke"] = "Brush";
            metadata["DefaultAxisMinorStroke"] = "Brush";
            // Axes is described as a collection of Axis items held in an AxisCollection, matching
            // the AxisDescription[] property type.
            metadata["Axes"] = "Collection:Axis:AxisCollection:Axis";
            metadata["ActualPlotAreaMarginLeft"] = "Number:double";
            metadata["ActualPlotAreaMarginTop"] = "Number:double";
            metadata["ActualPlotAreaMarginRight"] = "Number:double";
            metadata["ActualPlotAreaMarginBottom"] = "Number:double";
            metadata["ComputedPlotAreaMarginMode"] = "ExportedType:string:ComputedPlotAreaMarginMode";
            metadata["ComputedPlotAreaMarginMode@names"] = "Auto;Series;None";
            metadata["SeriesPlotAreaMarginHorizontalMode"] = "ExportedType:string:SeriesPlotAreaMarginHorizontalMode";
            metadata["SeriesPlotAreaMarginHorizontalMode@names"] = "Auto;LeftMarginRightMargin;LeftBufferRightBuffer;LeftMarginRightBuffer;LeftBufferRightMargin;None";
            metadata["SeriesPlotAreaMarginVerticalMode"] = "ExportedType:string:SeriesPlotAreaMarginVerticalMode";
            metadata["SeriesPlotAreaMarginVerticalMode@names"] = "Auto;BottomMarginTopMargin;BottomBufferTopBuffer;BottomMarginTopBuffer;BottomBufferTopMargin;None";
            metadata["PlotAreaMarginLeft"] = "Number:double";
            metadata["PlotAreaMarginTop"] = "Number:double";
            metadata["PlotAreaMarginRight"] = "Number:double";
            metadata["PlotAreaMarginBottom"] = "Number:double";
            // Runs last, so its entries overwrite any keys of the same name set earlier, including
            // keys that came from the SeriesViewer base metadata.
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _metadata is filled before it is handed to context.Register.
            EnsureMetadata(context);
            // "DataChart" must equal what DataChartDescription.Type returns, and the constructor
            // must be registered under the same name as the metadata on the next line.
            context.RegisterDescriptionConstructor("DataChart", () => { return new DataChartDescription(); });
            context.Register("DataChart", _metadata);
        }
    }

    /// <summary>
    /// Annotation, tooltip, highlight and data annotation layers only. This module registers no
    /// axes and no chart core itself.
    /// </summary>
    [DontObfuscate]
    public class DataChartAnnotationDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CrosshairLayerDescriptionModule.Register(context);

            CategoryToolTipLayerDescriptionModule.Register(context);

            ItemToolTipLayerDescriptionModule.Register(context);

            CategoryItemHighlightLayerDescriptionModule.Register(context);

            CategoryHighlightLayerDescriptionModule.Register(context);

            FinalValueLayerDescriptionModule.Register(context);

            CalloutLayerDescriptionModule.Register(context);

            DataToolTipLayerDescriptionModule.Register(context);

            ValueLayerDescriptionModule.Register(context);

            TrendLineLayerDescriptionModule.Register(context);

            DataAnnotationBandLayerDescriptionModule.Register(context);

            DataAnnotationLineLayerDescriptionModule.Register(context);

            DataAnnotationRectLayerDescriptionModule.Register(context);

            DataAnnotationSliceLayerDescriptionModule.Register(context);

            DataAnnotationStripLayerDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartCategoryCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryXAxisDescriptionModule.Register(context);

            NumericYAxisDescriptionModule.Register(context);

            // The category family and the financial family share this same core set: a category X
            // axis, a numeric Y axis and the common chart registrations.
            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartCategoryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LineSeriesDescriptionModule.Register(context);

            AreaSeriesDescriptionModule.Register(context);

            ColumnSeriesDescriptionModule.Register(context);

            SplineSeriesDescriptionModule.Register(context);

            SplineAreaSeriesDescriptionModule.Register(context);

            StepLineSeriesDescriptionModule.Register(context);

            StepAreaSeriesDescriptionModule.Register(context);

            PointSeriesDescriptionModule.Register(context);

            WaterfallSeriesDescriptionModule.Register(context);

            RangeAreaSeriesDescriptionModule.Register(context);

            RangeColumnSeriesDescriptionModule.Register(context);

            DataChartCategoryCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartCategoryTrendLineDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

    [DontObfuscate]
    public class DataChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumberFormatSpecifierDescriptionModule.Register(context);

            DateTimeFormatSpecifierDescriptionModule.Register(context);

            ChartSelectionDescriptionModule.Register(context);

            SeriesMatcherDescriptionModule.Register(context);

            // Every family's core module ends here, so this runs once for each family that is
            // registered. Each time, the chart constructor and metadata are registered again, and
            // only the marking in EnsureMetadata is skipped.
            DataChartDescriptionMetadata.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartDashboardTileDescriptionModule
    {
        /// <summary>
        /// Registers every chart family in one call. DataChartCoreDescriptionModule is reached
        /// through several of these families, so the chart type itself is registered more than once
        /// in the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataChartCategoryDescriptionModule.Register(context);

            DataChartVerticalCategoryDescriptionModule.Register(context);

            DataChartFinancialDescriptionModule.Register(context);

            DataChartRadialDescriptionModule.Register(context);

            DataChartPolarDescriptionModule.Register(context);

            DataChartScatterDescriptionModule.Register(context);

            DataChartShapeDescriptionModule.Register(context);

            DataChartStackedDescriptionModule.Register(context);

            DataChartAnnotationDescriptionModule.Register(context);

            DataChartInteractivityDescriptionModule.Register(context);

            DataChartToolbarDescriptionModule.Register(context);

            DashboardTileDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartExtendedAxesDescriptionModule              
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryDateTimeXAxisDescriptionModule.Register(context);

            TimeAxisBreakDescriptionModule.Register(context);

            TimeAxisIntervalDescriptionModule.Register(context);

            TimeAxisLabelFormatDescriptionModule.Register(context);

            TimeXAxisDescriptionModule.Register(context);

            OrdinalTimeXAxisDescriptionModule.Register(context);

            // Extended axes add time-based X axes on top of the shared core. No Y axis module is
            // registered here.
            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartFinancialCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryXAxisDescriptionModule.Register(context);

            NumericYAxisDescriptionModule.Register(context);

            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartFinancialIndicatorsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Indicators and overlays both sit on the financial core, which registers the same
            // axes as the category core.
            IndicatorsDescriptionModule.Register(context);

            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartFinancialDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FinancialPriceSeriesDescriptionModule.Register(context);

            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartFinancialOverlaysDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            OverlaysDescriptionModule.Register(context);

            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartInteractivityDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The chart's default tooltip metadata is registered before the shared interactivity
            // module.
            DataChartDefaultTooltipsDescriptionMetadata.Register(context);

            DVInteractivityDescriptionModule.Register(context);
        }
    }

    /// <summary>
    /// Description of the arguments of a mouse button event on the chart. It derives from
    /// Description directly, not from SeriesViewerDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataChartMouseButtonEventArgsDescription : Description
    {
        private bool _handled;
        private bool _cancelSelection;
        private string _itemRef;
        private SeriesDescription _series;
        private PointDescription _plotAreaPosition;
        private SeriesViewerDescription _chart;
        
        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether to receive and handle the 
        /// input event completely and prevent it from being routed to other observers. 
        /// </summary>
        [ClientName("handled")]
        public bool Handled
        {
            get
            {
                return this._handled;
            }
            set
            {
                this._handled = value;
                MarkDirty("Handled");
            }
        }

        /// <summary>
        /// Gets or sets whether to cancel the selection.
        /// </summary>
        [ClientName("cancelSelection")]
        public bool CancelSelection
        {
            get
            {
                return this._cancelSelection;
            }
            set
            {
                this._cancelSelection = value;
                MarkDirty("CancelSelection");
            }
        }

        /// <summary>
        /// Gets reference to the data item for which mouse button activity is available.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }
            set
            {
                this._itemRef = value;
                MarkDirty("ItemRef");
            }
        }

        /// <summary>
        /// Gets reference to the series for which mouse button activity is available.
        /// </summary>
        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }
            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }

        /// <summary>
        /// Gets the point of the mouse relative to the upper-left corner of the plot area.
        /// </summary>
        [ClientName("plotAreaPosition")]
        public PointDescription PlotAreaPosition
        {
            get
            {
                return this._plotAreaPosition;
            }
            set
            {
                this._plotAreaPosition = value;
                MarkDirty("PlotAreaPosition");
            }
        }

        /// <summary>
        /// Gets reference to the data chart.
        /// </summary>
        [ClientName("chart")]
        public SeriesViewerDescription Chart
        {
            get
            {
                return this._chart;
            }
            set
            {
                this._chart = value;
                MarkDirty("Chart");
            }
        }

        #endregion

        /// <summary>
        /// Name under which DataChartMouseButtonEventArgsDescriptionMetadata registers the
        /// constructor and the metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataChartMouseButtonEventArgs";
            }
        }
    }

    /// <summary>
    /// Holds the metadata for DataChartMouseButtonEventArgsDescription, keyed by C# property name
    /// in the same form as the chart metadata.
    /// </summary>
    public class DataChartMouseButtonEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = [];
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // The mark is set before the Series and SeriesViewer metadata are registered. If
            // either of those registrations comes back here with the same context, the HasMetadata
            // check above can stop the recursion.
            context.MarkSeen(_metadata);
            // Series and Chart are declared below as ExportedType:Series and
            // ExportedType:SeriesViewer, so the metadata for those types is registered along with
            // this one, once per context.
            SeriesDescriptionMetadata.Register(context);
            SeriesViewerDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Unlike the chart metadata, no base metadata is filled first, so only these six keys are
        /// registered.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Handled"] = "Boolean";
            metadata["CancelSelection"] = "Boolean";
            // The item is carried as a data reference string in ItemRef rather than as the data
            // object itself.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Series"] = "ExportedType:Series";
            metadata["PlotAreaPosition"] = "Point";
            metadata["Chart"] = "ExportedType:SeriesViewer";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Same pairing as for DataChart: this name must equal what
            // DataChartMouseButtonEventArgsDescription.Type returns.
            context.RegisterDescriptionConstructor("DataChartMouseButtonEventArgs", () => { return new DataChartMouseButtonEventArgsDescription(); });
            context.Register("DataChartMouseButtonEventArgs", _metadata);
        }
    }

    [DontObfuscate]
    public class DataChartPolarCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericAngleAxisDescriptionModule.Register(context);

            NumericRadiusAxisDescriptionModule.Register(context);

            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartPolarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PolarAreaSeriesDescriptionModule.Register(context);

            PolarLineSeriesDescriptionModule.Register(context);

            PolarScatterSeriesDescriptionModule.Register(context);

            PolarSplineSeriesDescriptionModule.Register(context);

            PolarSplineAreaSeriesDescriptionModule.Register(context);

            DataChartPolarCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartRadialCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The radial core differs from the polar core only in its angle axis: a category angle
            // axis here, a numeric angle axis in the polar core. Both use the numeric radius axis.
            CategoryAngleAxisDescriptionModule.Register(context);

            NumericRadiusAxisDescriptionModule.Register(context);

            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartRadialDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RadialAreaSeriesDescriptionModule.Register(context);

            RadialColumnSeriesDescriptionModule.Register(context);

            RadialLineSeriesDescriptionModule.Register(context);

            RadialPieSeriesDescriptionModule.Register(context);

            OthersCategoryContextDescriptionModule.Register(context);

            DataChartRadialCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartScatterCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionModule.Register(context);

            NumericYAxisDescriptionModule.Register(context);

            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartScatterDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SizeScaleDescriptionModule.Register(context);

            ValueBrushScaleDescriptionModule.Register(context);

            CustomPaletteColorScaleDescriptionModule.Register(context);

            BubbleSeriesDescriptionModule.Register(context);

            ScatterSeriesDescriptionModule.Register(context);

            ScatterLineSeriesDescriptionModule.Register(context);

            ScatterSplineSeriesDescriptionModule.Register(context);

            HighDensityScatterSeriesDescriptionModule.Register(context);

            // The scatter and shape families use the same core set of numeric X and numeric Y
            // axes.
            DataChartScatterCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartShapeCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionModule.Register(context);

            NumericYAxisDescriptionModule.Register(context);

            DataChartCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartShapeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ScatterAreaSeriesDescriptionModule.Register(context);

            ScatterContourSeriesDescriptionModule.Register(context);

            ScatterPolygonSeriesDescriptionModule.Register(context);

            ScatterPolylineSeriesDescriptionModule.Register(context);

            DataChartShapeCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartStackedDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StackedFragmentSeriesDescriptionModule.Register(context);

            Stacked100AreaSeriesDescriptionModule.Register(context);

            Stacked100BarSeriesDescriptionModule.Register(context);

            Stacked100ColumnSeriesDescriptionModule.Register(context);

            Stacked100LineSeriesDescriptionModule.Register(context);

            Stacked100SplineSeriesDescriptionModule.Register(context);

            Stacked100SplineAreaSeriesDescriptionModule.Register(context);

            StackedAreaSeriesDescriptionModule.Register(context);

            StackedBarSeriesDescriptionModule.Register(context);

            StackedColumnSeriesDescriptionModule.Register(context);

            StackedLineSeriesDescriptionModule.Register(context);

            StackedSplineSeriesDescriptionModule.Register(context);

            StackedSplineAreaSeriesDescriptionModule.Register(context);

            AreaFragmentDescriptionModule.Register(context);

            BarFragmentDescriptionModule.Register(context);

            ColumnFragmentDescriptionModule.Register(context);

            LineFragmentDescriptionModule.Register(context);

            SplineFragmentDescriptionModule.Register(context);

            SplineAreaFragmentDescriptionModule.Register(context);

            // The stacked family includes bar series as well as column, area and line series, so
            // both the category core and the vertical category core are registered.
            DataChartCategoryCoreDescriptionModule.Register(context);

            DataChartVerticalCategoryCoreDescriptionModule.Register(context);
        }
    }

    [DontObfuscate]
    public class DataChartToolbarIconsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
