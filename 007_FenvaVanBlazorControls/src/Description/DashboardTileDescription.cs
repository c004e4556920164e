using System;
using System.Runtime.CompilerServices;

#nullable enable
// ReSharper disable All
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Serializable property set for one dashboard tile. Every setter stores the value and then
    /// calls MarkDirty with the C# property name. The setters make no equality check, so assigning
    /// null or the value already held still marks the property dirty.
    /// </summary>
    [DontHide][DontObfuscate]
    public class DashboardTileDescription : Description
    {
        /// <summary>
        /// The empty constructor sets nothing, so fields start at their defaults: null for strings
        /// and arrays, false for the booleans and 0 for the threshold. A property that is never
        /// assigned reads back as that default and is never marked dirty.
        /// </summary>
        private DashboardTileCustomizationDescription[] _customizations;

        private string _tileTitle;

        private DashboardTileSortDescriptionDescription[] _initialSortDescriptions;

        private DashboardTileSortDescriptionDescription[] _initialGroupSortDescriptions;

        private DashboardTileSortDescriptionDescription[] _initialGroupDescriptions;

        private FilterExpressionDescription[] _initialFilterExpressions;

        private FilterExpressionDescription[] _initialHighlightFilterExpressions;

        private DashboardTileSummaryDescriptionDescription[] _initialSummaryDescriptions;

        private string _initialSorts;

        private string _groupSorts;

        private string _initialGroups;

        private string _initialFilter;

        private string _initialHighlightFilter;

        private string _initialSummaries;

        private DashboardTileSortDescriptionDescription[] _sortDescriptions;

        private DashboardTileSortDescriptionDescription[] _groupSortDescriptions;

        private DashboardTileSortDescriptionDescription[] _groupDescriptions;

        private FilterExpressionDescription[] _filterExpressions;

        private FilterExpressionDescription[] _highlightFilterExpressions;

        private DashboardTileSummaryDescriptionDescription[] _summaryDescriptions;

        private string _dataSourceRef;

        private BaseDataSourceDescription _dataSource;

        private string _highlightedDataSourceRef;

        private BaseDataSourceDescription _highlightedDataSource;

        private bool _shouldDisplayMockData;

        private bool _shouldAvoidAxisAnnotationCollisions;

        private string _trendLineType;

        private string[] _trendLineBrushes;

        private string[] _trendLineTypes;

        private bool _shouldUseSkeletonStyleForMockData;

        private string _highlightedValuesDisplayMode;

        private string[] _includedProperties;

        private string[] _validVisualizationTypes;

        private string[] _excludedProperties;

        private string[] _brushes;

        private string[] _outlines;

        private ChartSelectionDescription[] _selectedSeriesItems;

        private string[] _actualBrushes;

        private string[] _actualOutlines;

        private string _categoryAxisMajorStroke;

        private string[] _valueLines;

        private string[] _valueLinesBrushes;

        private string _valueLinesGlobalAverageBrush;

        private string _valueLinesGlobalMinimumBrush;

        private string _valueLinesGlobalMaximumBrush;

        private bool _autoCalloutsVisible;

        private bool _crosshairsAnnotationEnabled;

        private bool _finalValueAnnotationsVisible;

        private string _crosshairsDisplayMode;

        private string _visualizationType;

        private double _validVisualizationTypePriorityThreshold;

        private string _baseTheme;

        private string _density;

        private string _backgroundColor;

        private string _changingContent;

        private string _filterStringErrorsParsing;

        private string _width;

        private string _height;
        /// <summary>
        /// Must equal the name passed to RegisterDescriptionConstructor and Register in
        /// DashboardTileDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type =>
        "DashboardTile";
        public DashboardTileDescription()
        { }

        /// <summary>
        /// Array setters store the caller's array instance as given. Changing its elements
        /// afterwards does not call MarkDirty, so assign a new array to have the change recorded.
        /// </summary>
        [ClientName("customizations")]
        public DashboardTileCustomizationDescription[] Customizations
        {
            get => _customizations;
            set
            {
                _customizations = value;
                MarkDirty("Customizations");
            }
        }

        [ClientName("tileTitle")]
        public string TileTitle
        {
            get => _tileTitle;
            set
            {
                _tileTitle = value;
                MarkDirty("TileTitle");
            }
        }

        /// <summary>
        /// Initial sort, group, filter and summary settings exist both as typed arrays and as
        /// separate strings (InitialSorts, GroupSorts, InitialGroups, InitialFilter,
        /// InitialHighlightFilter, InitialSummaries). Each setter touches only its own field, so
        /// setting one form never updates or clears the other.
        /// </summary>
        [ClientName("initialSortDescriptions")]
        public DashboardTileSortDescriptionDescription[] InitialSortDescriptions
        {
            get => _initialSortDescriptions;
            set
            {
                _initialSortDescriptions = value;
                MarkDirty("InitialSortDescriptions");
            }
        }

        [ClientName("initialGroupSortDescriptions")]
        public DashboardTileSortDescriptionDescription[] InitialGroupSortDescriptions
        {
            get => _initialGroupSortDescriptions;
            set
            {
                _initialGroupSortDescriptions = value;
                MarkDirty("InitialGroupSortDescriptions");
            }
        }

        /// <summary>
        /// Group descriptions use the sort description type. The metadata registers this property
        /// with the same DashboardTileSortDescription collection as the sort properties.
        /// </summary>
        [ClientName("initialGroupDescriptions")]
        public DashboardTileSortDescriptionDescription[] InitialGroupDescriptions
        {
            get => _initialGroupDescriptions;
            set
            {
                _initialGroupDescriptions = value;
                MarkDirty("InitialGroupDescriptions");
            }
        }

        [ClientName("initialFilterExpressions")]
        public FilterExpressionDescription[] InitialFilterExpressions
        {
            get => _initialFilterExpressions;
            set
            {
                _initialFilterExpressions = value;
                MarkDirty("InitialFilterExpressions");
            }
        }

        [ClientName("initialHighlightFilterExpressions")]
        public FilterExpressionDescription[] InitialHighlightFilterExpressions
        {
            get => _initialHighlightFilterExpressions;
            set
            {
                _initialHighlightFilterExpressions = value;
                MarkDirty("InitialHighlightFilterExpressions");
            }
        }

        [ClientName("initialSummaryDescriptions")]
        public DashboardTileSummaryDescriptionDescription[] InitialSummaryDescriptions
        {
            get => _initialSummaryDescriptions;
            set
            {
                _initialSummaryDescriptions = value;
                MarkDirty("InitialSummaryDescriptions");
            }
        }

        [ClientName("initialSorts")]
        public string InitialSorts
        {
            get => _initialSorts;
            set
            {
                _initialSorts = value;
                MarkDirty("InitialSorts");
            }
        }

        [ClientName("groupSorts")]
        public string GroupSorts
        {
            get => _groupSorts;
            set
            {
                _groupSorts = value;
                MarkDirty("GroupSorts");
            }
        }

        [ClientName("initialGroups")]
        public string InitialGroups
        {
            get => _initialGroups;
            set
            {
                _initialGroups = value;
                MarkDirty("InitialGroups");
            }
        }

        [ClientName("initialFilter")]
        public string InitialFilter
        {
            get => _initialFilter;
            set
            {
                _initialFilter = value;
                MarkDirty("InitialFilter");
            }
        }

        [ClientName("initialHighlightFilter")]
        public string InitialHighlightFilter
        {
            get => _initialHighlightFilter;
            set
            {
                _initialHighlightFilter = value;
                MarkDirty("InitialHighlightFilter");
            }
        }

        [ClientName("initialSummaries")]
        public string InitialSummaries
        {
            get => _initialSummaries;
            set
            {
                _initialSummaries = value;
                MarkDirty("InitialSummaries");
            }
        }

        [ClientName("sortDescriptions")]
        public DashboardTileSortDescriptionDescription[] SortDescriptions
        {
            get => _sortDescriptions;
            set
            {
                _sortDescriptions = value;
                MarkDirty("SortDescriptions");
            }
        }

        [ClientName("groupSortDescriptions")]
        public DashboardTileSortDescriptionDescription[] GroupSortDescriptions
        {
            get => _groupSortDescriptions;
            set
            {
                _groupSortDescriptions = value;
                MarkDirty("GroupSortDescriptions");
            }
        }

        [ClientName("groupDescriptions")]
        public DashboardTileSortDescriptionDescription[] GroupDescriptions
        {
            get => _groupDescriptions;
            set
            {
                _groupDescriptions = value;
                MarkDirty("GroupDescriptions");
            }
        }

        [ClientName("filterExpressions")]
        public FilterExpressionDescription[] FilterExpressions
        {
            get => _filterExpressions;
            set
            {
                _filterExpressions = value;
                MarkDirty("FilterExpressions");
            }
        }

        [ClientName("highlightFilterExpressions")]
        public FilterExpressionDescription[] HighlightFilterExpressions
        {
            get => _highlightFilterExpressions;
            set
            {
                _highlightFilterExpressions = value;
                MarkDirty("HighlightFilterExpressions");
            }
        }

        [ClientName("summaryDescriptions")]
        public DashboardTileSummaryDescriptionDescription[] SummaryDescriptions
        {
            get => _summaryDescriptions;
            set
            {
                _summaryDescriptions = value;
                MarkDirty("SummaryDescriptions");
            }
        }

        /// <summary>
        /// DataSourceRef and DataSource are separate properties with separate dirty names. The
        /// metadata gives both the same first two names in their parenthesized lists, so setting
        /// both produces two dirty entries for those names.
        /// </summary>
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get => _dataSourceRef;
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                MarkDirty("DataSource");
            }
        }

        [ClientName("highlightedDataSourceRef")]
        public string HighlightedDataSourceRef
        {
            get => _highlightedDataSourceRef;
            set
            {
                _highlightedDataSourceRef = value;
                MarkDirty("HighlightedDataSourceRef");
            }
        }

        [ClientName("highlightedDataSource")]
        public BaseDataSourceDescription HighlightedDataSource
        {
            get => _highlightedDataSource;
            set
            {
                _highlightedDataSource = value;
                MarkDirty("HighlightedDataSource");
            }
        }

        [ClientName("shouldDisplayMockData")]
        public bool ShouldDisplayMockData
        {
            get => _shouldDisplayMockData;
            set
            {
                _shouldDisplayMockData = value;
                MarkDirty("ShouldDisplayMockData");
            }
        }

        [ClientName("shouldAvoidAxisAnnotationCollisions")]
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get => _shouldAvoidAxisAnnotationCollisions;
            set
            {
                _shouldAvoidAxisAnnotationCollisions = value;
                MarkDirty("ShouldAvoidAxisAnnotationCollisions");
            }
        }

        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get => _trendLineType;
            set
            {
                _trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }

        [ClientName("trendLineBrushes")]
        public string[] TrendLineBrushes
        {
            get => _trendLineBrushes;
            set
            {
                _trendLineBrushes = value;
                MarkDirty("TrendLineBrushes");
            }
        }

        [ClientName("trendLineTypes")]
        public string[] TrendLineTypes
        {
            get => _trendLineTypes;
            set
            {
                _trendLineTypes = value;
                MarkDirty("TrendLineTypes");
            }
        }

        [ClientName("shouldUseSkeletonStyleForMockData")]
        public bool ShouldUseSkeletonStyleForMockData
        {
            get => _shouldUseSkeletonStyleForMockData;
            set
            {
                _shouldUseSkeletonStyleForMockData = value;
                MarkDirty("ShouldUseSkeletonStyleForMockData");
            }
        }

        [ClientName("highlightedValuesDisplayMode")]
        public string HighlightedValuesDisplayMode
        {
            get => _highlightedValuesDisplayMode;
            set
            {
                _highlightedValuesDisplayMode = value;
                MarkDirty("HighlightedValuesDisplayMode");
            }
        }

        [ClientName("includedProperties")]
        public string[] IncludedProperties
        {
            get => _includedProperties;
            set
            {
                _includedProperties = value;
                MarkDirty("IncludedProperties");
            }
        }

        [ClientName("validVisualizationTypes")]
        public string[] ValidVisualizationTypes
        {
            get => _validVisualizationTypes;
            set
            {
                _validVisualizationTypes = value;
                MarkDirty("ValidVisualizationTypes");
            }
        }

        [ClientName("excludedProperties")]
        public string[] ExcludedProperties
        {
            get => _excludedProperties;
            set
            {
                _excludedProperties = value;
                MarkDirty("ExcludedProperties");
            }
        }

        [ClientName("brushes")]
        public string[] Brushes
        {
            get => _brushes;
            set
            {
                _brushes = value;
                MarkDirty("Brushes");
            }
        }

        [ClientName("outlines")]
        public string[] Outlines
        {
            get => _outlines;
            set
            {
                _outlines = value;
                MarkDirty("Outlines");
            }
        }

        [ClientName("selectedSeriesItems")]
        public ChartSelectionDescription[] SelectedSeriesItems
        {
            get => _selectedSeriesItems;
            set
            {
                _selectedSeriesItems = value;
                MarkDirty("SelectedSeriesItems");
            }
        }

        [ClientName("actualBrushes")]
        public string[] ActualBrushes
        {
            get => _actualBrushes;
            set
            {
                _actualBrushes = value;
                MarkDirty("ActualBrushes");
            }
        }

        [ClientName("actualOutlines")]
        public string[] ActualOutlines
        {
            get => _actualOutlines;
            set
            {
                _actualOutlines = value;
                MarkDirty("ActualOutlines");
            }
        }

        [ClientName("categoryAxisMajorStroke")]
        public string CategoryAxisMajorStroke
        {
            get => _categoryAxisMajorStroke;
            set
            {
                _categoryAxisMajorStroke = value;
                MarkDirty("CategoryAxisMajorStroke");
            }
        }

        /// <summary>
        /// The metadata lists seven accepted names for each entry. ValueLinesBrushes is a separate
        /// array, and nothing here checks that the two arrays have the same length.
        /// </summary>
        [ClientName("valueLines")]
        public string[] ValueLines
        {
            get => _valueLines;
            set
            {
                _valueLines = value;
                MarkDirty("ValueLines");
            }
        }

        [ClientName("valueLinesBrushes")]
        public string[] ValueLinesBrushes
        {
            get => _valueLinesBrushes;
            set
            {
                _valueLinesBrushes = value;
                MarkDirty("ValueLinesBrushes");
            }
        }

        [ClientName("valueLinesGlobalAverageBrush")]
        public string ValueLinesGlobalAverageBrush
        {
            get => _valueLinesGlobalAverageBrush;
            set
            {
                _valueLinesGlobalAverageBrush = value;
                MarkDirty("ValueLinesGlobalAverageBrush");
            }
        }

        [ClientName("valueLinesGlobalMinimumBrush")]
        public string ValueLinesGlobalMinimumBrush
        {
            get => _valueLinesGlobalMinimumBrush;
            set
            {
                _valueLinesGlobalMinimumBrush = value;
                MarkDirty("ValueLinesGlobalMinimumBrush");
            }
        }

        [ClientName("valueLinesGlobalMaximumBrush")]
        public string ValueLinesGlobalMaximumBrush
        {
            get => _valueLinesGlobalMaximumBrush;
            set
            {
                _valueLinesGlobalMaximumBrush = value;
                MarkDirty("ValueLinesGlobalMaximumBrush");
            }
        }

        [ClientName("autoCalloutsVisible")]
        public bool AutoCalloutsVisible
        {
            get => _autoCalloutsVisible;
            set
            {
                _autoCalloutsVisible = value;
                MarkDirty("AutoCalloutsVisible");
            }
        }

        [ClientName("crosshairsAnnotationEnabled")]
        public bool CrosshairsAnnotationEnabled
        {
            get => _crosshairsAnnotationEnabled;
            set
            {
                _crosshairsAnnotationEnabled = value;
                MarkDirty("CrosshairsAnnotationEnabled");
            }
        }

        [ClientName("finalValueAnnotationsVisible")]
        public bool FinalValueAnnotationsVisible
        {
            get => _finalValueAnnotationsVisible;
            set
            {
                _finalValueAnnotationsVisible = value;
                MarkDirty("FinalValueAnnotationsVisible");
            }
        }

        [ClientName("crosshairsDisplayMode")]
        public string CrosshairsDisplayMode
        {
            get => _crosshairsDisplayMode;
            set
            {
                _crosshairsDisplayMode = value;
                MarkDirty("CrosshairsDisplayMode");
            }
        }

        [ClientName("visualizationType")]
        public string VisualizationType
        {
            get => _visualizationType;
            set
            {
                _visualizationType = value;
                MarkDirty("VisualizationType");
            }
        }

        /// <summary>
        /// A plain double with no range check. It starts at 0, and any value, including NaN or a
        /// negative number, is stored and marked dirty.
        /// </summary>
        [ClientName("validVisualizationTypePriorityThreshold")]
        public double ValidVisualizationTypePriorityThreshold
        {
            get => _validVisualizationTypePriorityThreshold;
            set
            {
                _validVisualizationTypePriorityThreshold = value;
                MarkDirty("ValidVisualizationTypePriorityThreshold");
            }
        }

        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get => _baseTheme;
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }

        [ClientName("density")]
        public string Density
        {
            get => _density;
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }

        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }

        /// <summary>
        /// The property name ends in Ref but its backing field does not. The ClientName, the
        /// MarkDirty call and the metadata key all use ChangingContentRef. The metadata records it
        /// as an EventRef to changingContent, whose argument type is registered in EnsureMetadata.
        /// Renaming one of these without the others splits the dirty name from the metadata key.
        /// </summary>
        [ClientName("changingContentRef")]
        [NativeProperty]
        public string ChangingContentRef
        {
            get => _changingContent;
            set
            {
                _changingContent = value;
                MarkDirty("ChangingContentRef");
            }
        }

        /// <summary>
        /// This follows the same pattern as ChangingContentRef. The field drops the Ref suffix, but
        /// the dirty name, ClientName and metadata key all keep it.
        /// </summary>
        [ClientName("filterStringErrorsParsingRef")]
        [NativeProperty]
        public string FilterStringErrorsParsingRef
        {
            get => _filterStringErrorsParsing;
            set
            {
                _filterStringErrorsParsing = value;
                MarkDirty("FilterStringErrorsParsingRef");
            }
        }

        /// <summary>
        /// Width and Height carry no ClientName attribute. Their metadata comes from
        /// RegisterOtherMetadata rather than FillMetadata, and both are kept as strings.
        /// </summary>
        public string Width
        {
            get => _width;
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
        public string Height
        {
            get => _height;
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
    }

    /// <summary>
    /// Holds the name-to-type-string table for DashboardTile. The table is built once per process
    /// and registered, together with a constructor, on each TypeDescriptionContext passed to
    /// Register.
    /// </summary>
    public class DashboardTileDescriptionMetadata
    {
        /// <summary>
        /// Shared by all contexts and filled on first use. This same instance is passed to
        /// HasMetadata, MarkSeen and Register.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Runs last in FillMetadata, so any key written here replaces a same-named key written
        /// earlier. No property of the description starts with an underscore, so _qualifiedName
        /// cannot collide with a property entry. Width and Height get their entries only here.
        /// </summary>
        private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["_qualifiedName"] = "String" + ":" + ""+"Infragistics.Controls.Dashboards.XamDashboardTile";
            metadata["Width"] = "" + "(w:Width/DimensionTransform,xam:Width/DimensionTransform)" + "String" ;
            metadata["Height"] = "" + "(w:Height/DimensionTransform,xam:Height/DimensionTransform)" + "String" ;
        }

        /// <summary>
        /// Fills the shared dictionary on the first call in the process. The HasMetadata check is
        /// per context: a context that has already seen this dictionary returns early, and any
        /// other context goes on to mark it and register both event-argument types. MarkSeen runs
        /// before the two dependent registrations, so the context is already marked while they run.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // These registrations run only on the first pass for a context, because the early
            // return above skips them afterwards.
            DashboardTileChangingContentEventArgsDescriptionMetadata.Register(context);
            DashboardTileFilterStringErrorsParsingEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Customizations"] = "" + "Collection" + ":" + ""+"DashboardTileCustomization" + ":" + ""+"DashboardTileCustomizationCollection" + ":" + ""+"DashboardTileCustomization";
            metadata["TileTitle"] = "" + "String" ;
            metadata["InitialSortDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSortDescription" + ":" + ""+"DashboardTileSortDescriptionCollection" + ":" + ""+"DashboardTileSortDescription";
            metadata["InitialGroupSortDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSortDescription" + ":" + ""+"DashboardTileSortDescriptionCollection" + ":" + ""+"DashboardTileSortDescription";
            metadata["InitialGroupDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSortDescription" + ":" + ""+"DashboardTileSortDescriptionCollection" + ":" + ""+"DashboardTileSortDescription";
            metadata["InitialFilterExpressions"] = "" + "Collection" + ":" + ""+"FilterExpression" + ":" + ""+"FilterExpressionCollection" + ":" + ""+"FilterExpression";
            metadata["InitialHighlightFilterExpressions"] = "" + "Collection" + ":" + ""+"FilterExpression" + ":" + ""+"FilterExpressionCollection" + ":" + ""+"FilterExpression";
            metadata["InitialSummaryDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSummaryDescription" + ":" + ""+"DashboardTileSummaryDescriptionCollection" + ":" + ""+"DashboardTileSummaryDescription";
            metadata["InitialSorts"] = "" + "String" ;
            metadata["GroupSorts"] = "" + "String" ;
            metadata["InitialGroups"] = "" + "String" ;
            metadata["InitialFilter"] = "" + "String" ;
            metadata["InitialHighlightFilter"] = "" + "String" ;
            metadata["InitialSummaries"] = "" + "String" ;
            metadata["SortDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSortDescription" + ":" + ""+"DashboardTileSortDescriptionCollection" + ":" + ""+"DashboardTileSortDescription";
            metadata["GroupSortDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSortDescription" + ":" + ""+"DashboardTileSortDescriptionCollection" + ":" + ""+"DashboardTileSortDescription";
            metadata["GroupDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSortDescription" + ":" + ""+"DashboardTileSortDescriptionCollection" + ":" + ""+"DashboardTileSortDescription";
            metadata["FilterExpressions"] = "" + "Collection" + ":" + ""+"FilterExpression" + ":" + ""+"FilterExpressionCollection" + ":" + ""+"FilterExpression";
            metadata["HighlightFilterExpressions"] = "" + "Collection" + ":" + ""+"FilterExpression" + ":" + ""+"FilterExpressionCollection" + ":" + ""+"FilterExpression";
            metadata["SummaryDescriptions"] = "" + "Collection" + ":" + ""+"DashboardTileSummaryDescription" + ":" + ""+"DashboardTileSummaryDescriptionCollection" + ":" + ""+"DashboardTileSummaryDescription";
            // The Ref entries are typed DataRef::object, while the matching object entries use
            // ExportedType with BaseDataSource. Each Ref entry lists one more name in parentheses
            // than its object entry.
            metadata["DataSourceRef"] = "" + "(w:ItemsSource,xam:ItemsSource,wf:DataSource)" + "DataRef::object";
            metadata["DataSource"] = "" + "(w:ItemsSource,xam:ItemsSource)" + ""+"ExportedType" + ":" + ""+"BaseDataSource" + ":" + ""+"BaseDataSource";
            metadata["HighlightedDataSourceRef"] = "" + "(w:HighlightedItemsSource,xam:HighlightedItemsSource,wf:HighlightedDataSource)" + "DataRef::object";
            metadata["HighlightedDataSource"] = "" + "(w:HighlightedItemsSource,xam:HighlightedItemsSource)" + ""+"ExportedType" + ":" + ""+"BaseDataSource" + ":" + ""+"BaseDataSource";
            metadata["ShouldDisplayMockData"] = "" + "Boolean" ;
            metadata["ShouldAvoidAxisAnnotationCollisions"] = "" + "Boolean" ;
            // Two statements share this line: the type entry and its @names list. TrendLineType
            // and TrendLineTypes carry the same fourteen names, so edit both lists together.
            metadata["TrendLineType"] = "" + "ExportedType" + ":" + ""+"string" + ":" + ""+"TrendLineType" ;                metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrushes"] = "" + "BrushCollection" + ":" + ""+"string";
            metadata["TrendLineTypes"] = "" + "Collection" + ":" + ""+"string" + ":" + ""+"TrendLineTypeCollection" + ":" + ""+"TrendLineType" ;                metadata["TrendLineTypes@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["ShouldUseSkeletonStyleForMockData"] = "" + "Boolean" ;
            metadata["HighlightedValuesDisplayMode"] = "" + "ExportedType" + ":" + ""+"string" + ":" + ""+"SeriesHighlightedValuesDisplayMode" ;                metadata["HighlightedValuesDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["IncludedProperties"] = "" + "Array" + ":" + ""+"string";
            // Same 36 names as VisualizationType@names, written out a second time; change the two
            // together.
            metadata["ValidVisualizationTypes"] = "" + "Array" + ":" + ""+"string" + ":" + ""+"DashboardTileVisualizationType" ;                metadata["ValidVisualizationTypes@names"] = "Auto;AreaChart;BarChart;BubbleChart;BulletGraph;CandlestickChart;ChoroplethMap;RadialGauge;ColumnChart;DoughnutChart;FunnelChart;Grid;HeatmapMap;HighDensityMap;KPI;LinearGauge;LineChart;Map;OHLCChart;PieChart;PolarChart;RadialLineChart;ScatterMap;ScatterChart;SparklineChart;SplineAreaChart;SplineChart;StackedAreaChart;StackedBarChart;StackedColumnChart;StepAreaChart;StepLineChart;TextGauge;TextView;TimeSeriesChart;Treemap";
            metadata["ExcludedProperties"] = "" + "Array" + ":" + ""+"string";
            metadata["Brushes"] = "" + "BrushCollection" + ":" + ""+"string";
            metadata["Outlines"] = "" + "BrushCollection" + ":" + ""+"string";
            metadata["SelectedSeriesItems"] = "" + "Collection" + ":" + ""+"ChartSelection" + ":" + ""+"ChartSelectedItemCollection" + ":" + ""+"ChartSelection";
            metadata["ActualBrushes"] = "" + "BrushCollection" + ":" + ""+"string";
            metadata["ActualOutlines"] = "" + "BrushCollection" + ":" + ""+"string";
            metadata["CategoryAxisMajorStroke"] = "" + "Brush";
            metadata["ValueLines"] = "" + "Collection" + ":" + ""+"string" + ":" + ""+"ValueModeCollection" + ":" + ""+"ValueLayerValueMode" ;                metadata["ValueLines@names"] = "Auto;Minimum;Maximum;Average;GlobalMinimum;GlobalMaximum;GlobalAverage";
            metadata["ValueLinesBrushes"] = "" + "BrushCollection" + ":" + ""+"string";
            metadata["ValueLinesGlobalAverageBrush"] = "" + "Brush";
            metadata["ValueLinesGlobalMinimumBrush"] = "" + "Brush";
            metadata["ValueLinesGlobalMaximumBrush"] = "" + "Brush";
            metadata["AutoCalloutsVisible"] = "" + "Boolean" ;
            metadata["CrosshairsAnnotationEnabled"] = "" + "Boolean" ;
            metadata["FinalValueAnnotationsVisible"] = "" + "Boolean" ;
            metadata["CrosshairsDisplayMode"] = "" + "ExportedType" + ":" + ""+"string" + ":" + ""+"CrosshairsDisplayMode" ;                metadata["CrosshairsDisplayMode@names"] = "Auto;None;Horizontal;Vertical;Both";
            metadata["VisualizationType"] = "" + "ExportedType" + ":" + ""+"string" + ":" + ""+"DashboardTileVisualizationType" ;                metadata["VisualizationType@names"] = "Auto;AreaChart;BarChart;BubbleChart;BulletGraph;CandlestickChart;ChoroplethMap;RadialGauge;ColumnChart;DoughnutChart;FunnelChart;Grid;HeatmapMap;HighDensityMap;KPI;LinearGauge;LineChart;Map;OHLCChart;PieChart;PolarChart;RadialLineChart;ScatterMap;ScatterChart;SparklineChart;SplineAreaChart;SplineChart;StackedAreaChart;StackedBarChart;StackedColumnChart;StepAreaChart;StepLineChart;TextGauge;TextView;TimeSeriesChart;Treemap";
            metadata["ValidVisualizationTypePriorityThreshold"] = "" + "Number" + ":" + ""+"double" ;
            metadata["BaseTheme"] = "" + "ExportedType" + ":" + ""+"string" + ":" + ""+"BaseControlTheme" ;                metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "" + "ExportedType" + ":" + ""+"string" + ":" + ""+"ControlDisplayDensity" ;                metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BackgroundColor"] = "" + "Brush";
            // EventRef entries name the client event in camel case. The key itself keeps the Ref
            // suffix used by the property and its MarkDirty call.
            metadata["ChangingContentRef"] = "" + "EventRef::" + "changingContent" ;
            metadata["FilterStringErrorsParsingRef"] = "" + "EventRef::" + "filterStringErrorsParsing" ;
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// A repeat call for the same context skips the event-argument registrations in
        /// EnsureMetadata. It still repeats RegisterDescriptionConstructor and Register for
        /// DashboardTile.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate returns a new description on every call, with every field at its
            // default and nothing marked dirty.
            context.RegisterDescriptionConstructor("DashboardTile", () => new DashboardTileDescription());
            // Passes the shared static dictionary, not a copy made here.
            context.Register("DashboardTile", _metadata);
        }
    }
}
