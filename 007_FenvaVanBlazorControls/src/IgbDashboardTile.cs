using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDashboardTile: BaseRendererControl
    {
        /// <summary>
        /// This is the renderer type name for this control.
        /// </summary>
        public override string Type
        {
            get
            {
                return "DashboardTile";
            }
        }

        /// <summary>
        /// IsLoadRequested prevents the module from being registered with the same IgBlazor
        /// instance more than once when several tiles share it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDashboardTileModule.IsLoadRequested(IgBlazor))
            {
                IgbDashboardTileModule.Register(IgBlazor);
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior
        {
            get
            {
                return ControlEventBehavior.Queued;
            }
        }

        protected override string ParentTypeName
        {
            get
            {
                return "DashboardTileParent";
            }
        }

        private CollectionAdapter<IgbDashboardTileCustomization, IgbDashboardTileCustomization> _customizationsAdapter;

        private IgbDashboardTileCustomizationCollection _allCustomizations;

        /// <summary>
        /// ContentCustomizations, ActualCustomizations and the manual Customizations are three
        /// separate collections, yet all are created with the property name "Customizations".
        /// </summary>
        private IgbDashboardTileCustomizationCollection _contentCustomizations;
        public IgbDashboardTileCustomizationCollection ContentCustomizations
        {
            get
            {
                if (_contentCustomizations == null)
                {
                    _contentCustomizations = new IgbDashboardTileCustomizationCollection(this, "Customizations");
                }

                return _contentCustomizations;
            }
        }

        /// <summary>
        /// ActualCustomizations is the adapter's output. It is the collection SerializeCore sends
        /// and the only customization collection FindByName searches.
        /// </summary>
        private IgbDashboardTileCustomizationCollection _actualCustomizations;
        public IgbDashboardTileCustomizationCollection ActualCustomizations
        {
            get
            {
                if (_actualCustomizations == null)
                {
                    _actualCustomizations = new IgbDashboardTileCustomizationCollection(this, "Customizations");
                }

                return _actualCustomizations;
            }
        }

        private IgbDashboardTileCustomizationCollection _customizations;



        private string _tileTitle;

        private IgbDashboardTileSortDescriptionCollection _initialSortDescriptions;

        private IgbDashboardTileSortDescriptionCollection _initialGroupSortDescriptions;

        private IgbDashboardTileSortDescriptionCollection _initialGroupDescriptions;

        private IgbFilterExpressionCollection _initialFilterExpressions;

        private IgbFilterExpressionCollection _initialHighlightFilterExpressions;

        private IgbDashboardTileSummaryDescriptionCollection _initialSummaryDescriptions;

        private string _initialSorts;

        private string _groupSorts;

        private string _initialGroups;

        private string _initialFilter;

        private string _initialHighlightFilter;

        private string _initialSummaries;

        private IgbDashboardTileSortDescriptionCollection _sortDescriptions;

        private IgbDashboardTileSortDescriptionCollection _groupSortDescriptions;

        private IgbDashboardTileSortDescriptionCollection _groupDescriptions;

        private IgbFilterExpressionCollection _filterExpressions;

        private IgbFilterExpressionCollection _highlightFilterExpressions;

        private IgbDashboardTileSummaryDescriptionCollection _summaryDescriptions;

        private string _dataSourceRef;

        private object _dataSource;

        private string _dataSourceScript;

        private string _highlightedDataSourceRef;

        private object _highlightedDataSource;

        private string _highlightedDataSourceScript;

        private bool _shouldDisplayMockData;

        private bool _shouldAvoidAxisAnnotationCollisions;

        private TrendLineType _trendLineType;

        private string _trendLineBrushes;

        private IgbTrendLineTypeCollection _trendLineTypes;

        private bool _shouldUseSkeletonStyleForMockData;

        private SeriesHighlightedValuesDisplayMode _highlightedValuesDisplayMode;

        private string[] _includedProperties;

        private DashboardTileVisualizationType[] _validVisualizationTypes;

        private string[] _excludedProperties;

        private string _brushes;

        private string _outlines;

        private IgbChartSelectedItemCollection _selectedSeriesItems;

        private string _actualBrushes;

        private string _actualOutlines;

        private string _categoryAxisMajorStroke;

        private IgbValueModeCollection _valueLines;

        private string _valueLinesBrushes;

        private string _valueLinesGlobalAverageBrush;

        private string _valueLinesGlobalMinimumBrush;

        private string _valueLinesGlobalMaximumBrush;

        private bool _autoCalloutsVisible;

        private bool _crosshairsAnnotationEnabled;

        private bool _finalValueAnnotationsVisible;

        private CrosshairsDisplayMode _crosshairsDisplayMode;

        private DashboardTileVisualizationType _visualizationType;

        private double _validVisualizationTypePriorityThreshold;

        private BaseControlTheme _baseTheme;

        private ControlDisplayDensity _density;

        private string _backgroundColor;

        /// <summary>
        /// The constructor wires the three customization collections together.
        /// ContentCustomizations and ActualCustomizations are created by their getters inside the
        /// adapter call, and the manual collection by the Customizations getter in the subscribe
        /// call.
        /// </summary>
        public IgbDashboardTile()
        {
            // _allCustomizations is assigned before the adapter is built because its value is
            // passed in. Assigning it after would hand the adapter null.
            _allCustomizations = new IgbDashboardTileCustomizationCollection(this, "Customizations");
            // The identity selector passes each customization through as the same instance. The
            // two empty actions do nothing per item, and no extra argument is given.
            _customizationsAdapter = new CollectionAdapter<IgbDashboardTileCustomization, IgbDashboardTileCustomization>(
                ContentCustomizations,
                ActualCustomizations,
                _allCustomizations,
                (IgbDashboardTileCustomization s) => s,
                (IgbDashboardTileCustomization s) => { },
                (IgbDashboardTileCustomization s) => { },
                null);
            // Reading Customizations here creates _customizations, so the adapter subscribes to
            // that instance. A collection assigned later through the protected setter is a
            // different instance from the one subscribed.
            _customizationsAdapter.SubcribeToManual(Customizations);
        }

        /// <summary>
        /// Whatever is passed in, the value written out is ActualCustomizations, the adapter's
        /// merged collection, and never the manual Customizations collection on its own.
        /// </summary>
        private void GetSerializableCustomizations(ref IgbDashboardTileCustomizationCollection value)
        {
            value = ActualCustomizations;
        }

        public IgbDashboardTileCustomizationCollection Customizations
        {
            get
            {
                if (_customizations == null)
                {
                    _customizations = new IgbDashboardTileCustomizationCollection(this, "Customizations");
                }

                return _customizations;
            }
            protected set
            {
                // All setters here share one rule: mark dirty unless the value is unchanged and
                // the key is already dirty. The first assignment of a property always marks it
                // dirty, even null onto null. The field is written after the check so the
                // comparison sees the old value. Equals here is the static object.Equals.
                if (!Equals(_customizations, value) || !IsPropDirty("Customizations"))
                {
                    MarkPropDirty("Customizations");
                }

                _customizations = value;
            }
        }

        [Parameter]
        public string TileTitle
        {
            get
            {
                return _tileTitle;
            }
            set
            {
                if (_tileTitle != value || !IsPropDirty("TileTitle"))
                {
                    MarkPropDirty("TileTitle");
                }

                _tileTitle = value;
            }
        }

        /// <summary>
        /// These collection getters never return null; they create the collection on first read.
        /// Reading alone does not mark the property dirty, so only the protected setter, or marking
        /// done elsewhere, gets it serialized.
        /// </summary>
        public IgbDashboardTileSortDescriptionCollection InitialSortDescriptions
        {
            get
            {
                if (_initialSortDescriptions == null)
                {
                    _initialSortDescriptions = new IgbDashboardTileSortDescriptionCollection(this, "InitialSortDescriptions");
                }

                return _initialSortDescriptions;
            }
            protected set
            {
                if (!Equals(_initialSortDescriptions, value) || !IsPropDirty("InitialSortDescriptions"))
                {
                    MarkPropDirty("InitialSortDescriptions");
                }

                _initialSortDescriptions = value;
            }
        }

        public IgbDashboardTileSortDescriptionCollection InitialGroupSortDescriptions
        {
            get
            {
                if (_initialGroupSortDescriptions == null)
                {
                    _initialGroupSortDescriptions = new IgbDashboardTileSortDescriptionCollection(this, "InitialGroupSortDescriptions");
                }

                return _initialGroupSortDescriptions;
            }
            protected set
            {
                if (!Equals(_initialGroupSortDescriptions, value) || !IsPropDirty("InitialGroupSortDescriptions"))
                {
                    MarkPropDirty("InitialGroupSortDescriptions");
                }

                _initialGroupSortDescriptions = value;
            }
        }

        public IgbDashboardTileSortDescriptionCollection InitialGroupDescriptions
        {
            get
            {
                if (_initialGroupDescriptions == null)
                {
                    _initialGroupDescriptions = new IgbDashboardTileSortDescriptionCollection(this, "InitialGroupDescriptions");
                }

                return _initialGroupDescriptions;
            }
            protected set
            {
                if (!Equals(_initialGroupDescriptions, value) || !IsPropDirty("InitialGroupDescriptions"))
                {
                    MarkPropDirty("InitialGroupDescriptions");
                }

                _initialGroupDescriptions = value;
            }
        }

        public IgbFilterExpressionCollection InitialFilterExpressions
        {
            get
            {
                if (_initialFilterExpressions == null)
                {
                    _initialFilterExpressions = new IgbFilterExpressionCollection(this, "InitialFilterExpressions");
                }

                return _initialFilterExpressions;
            }
            protected set
            {
                if (!Equals(_initialFilterExpressions, value) || !IsPropDirty("InitialFilterExpressions"))
                {
                    MarkPropDirty("InitialFilterExpressions");
                }

                _initialFilterExpressions = value;
            }
        }

        public IgbFilterExpressionCollection InitialHighlightFilterExpressions
        {
            get
            {
                if (_initialHighlightFilterExpressions == null)
                {
                    _initialHighlightFilterExpressions = new IgbFilterExpressionCollection(this, "InitialHighlightFilterExpressions");
                }

                return _initialHighlightFilterExpressions;
            }
            protected set
            {
                if (!Equals(_initialHighlightFilterExpressions, value) || !IsPropDirty("InitialHighlightFilterExpressions"))
                {
                    MarkPropDirty("InitialHighlightFilterExpressions");
                }

                _initialHighlightFilterExpressions = value;
            }
        }

        public IgbDashboardTileSummaryDescriptionCollection InitialSummaryDescriptions
        {
            get
            {
                if (_initialSummaryDescriptions == null)
                {
                    _initialSummaryDescriptions = new IgbDashboardTileSummaryDescriptionCollection(this, "InitialSummaryDescriptions");
                }

                return _initialSummaryDescriptions;
            }
            protected set
            {
                if (!Equals(_initialSummaryDescriptions, value) || !IsPropDirty("InitialSummaryDescriptions"))
                {
                    MarkPropDirty("InitialSummaryDescriptions");
                }

                _initialSummaryDescriptions = value;
            }
        }

        /// <summary>
        /// InitialSorts is a string kept apart from InitialSortDescriptions. Each is dirty-tracked
        /// and written under its own key, and nothing here reconciles the two.
        /// </summary>
        [Parameter]
        public string InitialSorts
        {
            get
            {
                return _initialSorts;
            }
            set
            {
                if (_initialSorts != value || !IsPropDirty("InitialSorts"))
                {
                    MarkPropDirty("InitialSorts");
                }

                _initialSorts = value;
            }
        }

        [Parameter]
        public string GroupSorts
        {
            get
            {
                return _groupSorts;
            }
            set
            {
                if (_groupSorts != value || !IsPropDirty("GroupSorts"))
                {
                    MarkPropDirty("GroupSorts");
                }

                _groupSorts = value;
            }
        }

        [Parameter]
        public string InitialGroups
        {
            get
            {
                return _initialGroups;
            }
            set
            {
                if (_initialGroups != value || !IsPropDirty("InitialGroups"))
                {
                    MarkPropDirty("InitialGroups");
                }

                _initialGroups = value;
            }
        }

        [Parameter]
        public string InitialFilter
        {
            get
            {
                return _initialFilter;
            }
            set
            {
                if (_initialFilter != value || !IsPropDirty("InitialFilter"))
                {
                    MarkPropDirty("InitialFilter");
                }

                _initialFilter = value;
            }
        }

        [Parameter]
        public string InitialHighlightFilter
        {
            get
            {
                return _initialHighlightFilter;
            }
            set
            {
                if (_initialHighlightFilter != value || !IsPropDirty("InitialHighlightFilter"))
                {
                    MarkPropDirty("InitialHighlightFilter");
                }

                _initialHighlightFilter = value;
            }
        }

        [Parameter]
        public string InitialSummaries
        {
            get
            {
                return _initialSummaries;
            }
            set
            {
                if (_initialSummaries != value || !IsPropDirty("InitialSummaries"))
                {
                    MarkPropDirty("InitialSummaries");
                }

                _initialSummaries = value;
            }
        }

        /// <summary>
        /// SortDescriptions and the other non-initial collections use separate fields and keys from
        /// their Initial counterparts. Changing one never marks the other dirty.
        /// </summary>
        public IgbDashboardTileSortDescriptionCollection SortDescriptions
        {
            get
            {
                if (_sortDescriptions == null)
                {
                    _sortDescriptions = new IgbDashboardTileSortDescriptionCollection(this, "SortDescriptions");
                }

                return _sortDescriptions;
            }
            protected set
            {
                if (!Equals(_sortDescriptions, value) || !IsPropDirty("SortDescriptions"))
                {
                    MarkPropDirty("SortDescriptions");
                }

                _sortDescriptions = value;
            }
        }

        public IgbDashboardTileSortDescriptionCollection GroupSortDescriptions
        {
            get
            {
                if (_groupSortDescriptions == null)
                {
                    _groupSortDescriptions = new IgbDashboardTileSortDescriptionCollection(this, "GroupSortDescriptions");
                }

                return _groupSortDescriptions;
            }
            protected set
            {
                if (!Equals(_groupSortDescriptions, value) || !IsPropDirty("GroupSortDescriptions"))
                {
                    MarkPropDirty("GroupSortDescriptions");
                }

                _groupSortDescriptions = value;
            }
        }

        public IgbDashboardTileSortDescriptionCollection GroupDescriptions
        {
            get
            {
                if (_groupDescriptions == null)
                {
                    _groupDescriptions = new IgbDashboardTileSortDescriptionCollection(this, "GroupDescriptions");
                }

                return _groupDescriptions;
            }
            protected set
            {
                if (!Equals(_groupDescriptions, value) || !IsPropDirty("GroupDescriptions"))
                {
                    MarkPropDirty("GroupDescriptions");
                }

                _groupDescriptions = value;
            }
        }

        public IgbFilterExpressionCollection FilterExpressions
        {
            get
            {
                if (_filterExpressions == null)
                {
                    _filterExpressions = new IgbFilterExpressionCollection(this, "FilterExpressions");
                }

                return _filterExpressions;
            }
            protected set
            {
                if (!Equals(_filterExpressions, value) || !IsPropDirty("FilterExpressions"))
                {
                    MarkPropDirty("FilterExpressions");
                }

                _filterExpressions = value;
            }
        }

        public IgbFilterExpressionCollection HighlightFilterExpressions
        {
            get
            {
                if (_highlightFilterExpressions == null)
                {
                    _highlightFilterExpressions = new IgbFilterExpressionCollection(this, "HighlightFilterExpressions");
                }

                return _highlightFilterExpressions;
            }
            protected set
            {
                if (!Equals(_highlightFilterExpressions, value) || !IsPropDirty("HighlightFilterExpressions"))
                {
                    MarkPropDirty("HighlightFilterExpressions");
                }

                _highlightFilterExpressions = value;
            }
        }

        public IgbDashboardTileSummaryDescriptionCollection SummaryDescriptions
        {
            get
            {
                if (_summaryDescriptions == null)
                {
                    _summaryDescriptions = new IgbDashboardTileSummaryDescriptionCollection(this, "SummaryDescriptions");
                }

                return _summaryDescriptions;
            }
            protected set
            {
                if (!Equals(_summaryDescriptions, value) || !IsPropDirty("SummaryDescriptions"))
                {
                    MarkPropDirty("SummaryDescriptions");
                }

                _summaryDescriptions = value;
            }
        }

        [Parameter]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var oldValue = _dataSource;
                // This branch has no equality check. Reassigning the same IgbBaseDataSource
                // instance still detaches it, marks DataSource dirty and attaches it again.
                if (value is IgbBaseDataSource)
                {
                    // This runs only when a ref name was recorded earlier. OnRefChanged gets null
                    // as the new value, and its callback stores whatever ref name it reports and
                    // marks DataSourceRef dirty.
                    if (_dataSourceRef != null)
                    {
                        OnRefChanged("DataSource", oldValue, null, false, false, (refName, old, newValue) =>
                        {
                            _dataSourceRef = refName;
                            MarkPropDirty("DataSourceRef");
                        });
                    }

                    // The detach has to run while _dataSource still holds the previous value. Once
                    // the assignment below runs, the old element can no longer be reached to
                    // detach it.
                    if (_dataSource is BaseRendererElement element)
                    {
                        DetachChild(element);
                    }
                    MarkPropDirty("DataSource");
                    _dataSource = value;

                    // Only a BaseRendererElement is attached as a child. Other IgbBaseDataSource
                    // values are stored and marked dirty without a parent link.
                    if (_dataSource is BaseRendererElement element1)
                    {
                        AttachChild(element1);
                    }
                }
                else
                {
                    // For other values, object != compares references. A new list with the same
                    // items counts as a change, and the first set always marks DataSource dirty
                    // even when the value equals the current one.
                    if (oldValue != value || !IsPropDirty("DataSource"))
                    {
                        MarkPropDirty("DataSource");
                        _dataSource = value;
                        // OnRefChanged runs after the field is assigned. Its callback records the
                        // reported ref name and marks DataSourceRef dirty, so SerializeCore writes
                        // "dataSourceRef" alongside or instead of "dataSource".
                        OnRefChanged("DataSource", oldValue, value, false, false, (refName, old, newValue) =>
                        {
                            _dataSourceRef = refName;
                            MarkPropDirty("DataSourceRef");
                        });
                    }
                }
            }
        }

        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                var oldValue = _dataSourceScript;
                // DataSourceScript uses the "DataSource" dirty key and the "DataSource" ref slot.
                // Setting either DataSource or DataSourceScript therefore marks the same key and
                // can overwrite _dataSourceRef. It passes true, not false, as the fourth
                // OnRefChanged argument.
                if (oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    OnRefChanged("DataSource", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        /// <summary>
        /// HighlightedDataSource mirrors DataSource with its own ref field and its own keys
        /// "HighlightedDataSource" and "HighlightedDataSourceRef". Keep the two setters in step
        /// when changing either.
        /// </summary>
        [Parameter]
        public object HighlightedDataSource
        {
            get
            {
                return _highlightedDataSource;
            }
            set
            {
                var oldValue = _highlightedDataSource;
                if (value is IgbBaseDataSource)
                {
                    if (_highlightedDataSourceRef != null)
                    {
                        OnRefChanged("HighlightedDataSource", oldValue, null, false, false, (refName, old, newValue) =>
                        {
                            _highlightedDataSourceRef = refName;
                            MarkPropDirty("HighlightedDataSourceRef");
                        });
                    }

                    if (_highlightedDataSource is BaseRendererElement element)
                    {
                        DetachChild(element);
                    }
                    MarkPropDirty("HighlightedDataSource");
                    _highlightedDataSource = value;

                    if (_highlightedDataSource is BaseRendererElement element1)
                    {
                        AttachChild(element1);
                    }
                }
                else
                {
                    if (oldValue != value || !IsPropDirty("HighlightedDataSource"))
                    {
                        MarkPropDirty("HighlightedDataSource");
                        _highlightedDataSource = value;
                        OnRefChanged("HighlightedDataSource", oldValue, value, false, false, (refName, old, newValue) =>
                        {
                            _highlightedDataSourceRef = refName;
                            MarkPropDirty("HighlightedDataSourceRef");
                        });
                    }
                }
            }
        }

        [Parameter]
        public string HighlightedDataSourceScript
        {
            get
            {
                return _highlightedDataSourceScript;
            }
            set
            {
                var oldValue = _highlightedDataSourceScript;
                // This shares the "HighlightedDataSource" dirty key and ref slot with
                // HighlightedDataSource, in the same way DataSourceScript shares them with
                // DataSource.
                if (oldValue != value || !IsPropDirty("HighlightedDataSource"))
                {
                    MarkPropDirty("HighlightedDataSource");
                    OnRefChanged("HighlightedDataSource", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _highlightedDataSourceRef = refName;
                        MarkPropDirty("HighlightedDataSourceRef");
                    });
                }
            }
        }

        [Parameter]
        public virtual bool ShouldDisplayMockData
        {
            get
            {
                return _shouldDisplayMockData;
            }
            set
            {
                if (_shouldDisplayMockData != value || !IsPropDirty("ShouldDisplayMockData"))
                {
                    MarkPropDirty("ShouldDisplayMockData");
                }

                _shouldDisplayMockData = value;
            }
        }

        [Parameter]
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get
            {
                return _shouldAvoidAxisAnnotationCollisions;
            }
            set
            {
                if (_shouldAvoidAxisAnnotationCollisions != value || !IsPropDirty("ShouldAvoidAxisAnnotationCollisions"))
                {
                    MarkPropDirty("ShouldAvoidAxisAnnotationCollisions");
                }

                _shouldAvoidAxisAnnotationCollisions = value;
            }
        }

        [Parameter]
        public TrendLineType TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                if (_trendLineType != value || !IsPropDirty("TrendLineType"))
                {
                    MarkPropDirty("TrendLineType");
                }

                _trendLineType = value;
            }
        }

        [Parameter]
        public string TrendLineBrushes
        {
            get
            {
                return _trendLineBrushes;
            }
            set
            {
                if (_trendLineBrushes != value || !IsPropDirty("TrendLineBrushes"))
                {
                    MarkPropDirty("TrendLineBrushes");
                }

                _trendLineBrushes = value;
            }
        }

        /// <summary>
        /// Unlike the sort, filter and summary collections, TrendLineTypes has a public setter.
        /// Replacing it marks the property dirty under the same reference-based Equals rule.
        /// </summary>
        public IgbTrendLineTypeCollection TrendLineTypes
        {
            get
            {
                if (_trendLineTypes == null)
                {
                    _trendLineTypes = new IgbTrendLineTypeCollection(this, "TrendLineTypes");
                }

                return _trendLineTypes;
            }
            set
            {
                if (!Equals(_trendLineTypes, value) || !IsPropDirty("TrendLineTypes"))
                {
                    MarkPropDirty("TrendLineTypes");
                }

                _trendLineTypes = value;
            }
        }

        [Parameter]
        public virtual bool ShouldUseSkeletonStyleForMockData
        {
            get
            {
                return _shouldUseSkeletonStyleForMockData;
            }
            set
            {
                if (_shouldUseSkeletonStyleForMockData != value || !IsPropDirty("ShouldUseSkeletonStyleForMockData"))
                {
                    MarkPropDirty("ShouldUseSkeletonStyleForMockData");
                }

                _shouldUseSkeletonStyleForMockData = value;
            }
        }

        [Parameter]
        public virtual SeriesHighlightedValuesDisplayMode HighlightedValuesDisplayMode
        {
            get
            {
                return _highlightedValuesDisplayMode;
            }
            set
            {
                if (_highlightedValuesDisplayMode != value || !IsPropDirty("HighlightedValuesDisplayMode"))
                {
                    MarkPropDirty("HighlightedValuesDisplayMode");
                }

                _highlightedValuesDisplayMode = value;
            }
        }

        /// <summary>
        /// Array.Equals resolves to the static object.Equals, which compares array references.
        /// Assigning new[] { "a" } over an existing { "a" } counts as a change. Editing the stored
        /// array in place marks nothing dirty.
        /// </summary>
        [Parameter]
        public string[] IncludedProperties
        {
            get
            {
                return _includedProperties;
            }
            set
            {
                if (!Array.Equals(_includedProperties, value) || !IsPropDirty("IncludedProperties"))
                {
                    MarkPropDirty("IncludedProperties");
                }

                _includedProperties = value;
            }
        }

        /// <summary>
        /// This uses the same reference comparison as IncludedProperties, so a fresh array with the
        /// same visualization types still marks the property dirty.
        /// </summary>
        [Parameter]
        public DashboardTileVisualizationType[] ValidVisualizationTypes
        {
            get
            {
                return _validVisualizationTypes;
            }
            set
            {
                if (!Array.Equals(_validVisualizationTypes, value) || !IsPropDirty("ValidVisualizationTypes"))
                {
                    MarkPropDirty("ValidVisualizationTypes");
                }

                _validVisualizationTypes = value;
            }
        }

        [Parameter]
        public string[] ExcludedProperties
        {
            get
            {
                return _excludedProperties;
            }
            set
            {
                if (!Array.Equals(_excludedProperties, value) || !IsPropDirty("ExcludedProperties"))
                {
                    MarkPropDirty("ExcludedProperties");
                }

                _excludedProperties = value;
            }
        }

        [Parameter]
        public string Brushes
        {
            get
            {
                return _brushes;
            }
            set
            {
                if (_brushes != value || !IsPropDirty("Brushes"))
                {
                    MarkPropDirty("Brushes");
                }

                _brushes = value;
            }
        }

        [Parameter]
        public string Outlines
        {
            get
            {
                return _outlines;
            }
            set
            {
                if (_outlines != value || !IsPropDirty("Outlines"))
                {
                    MarkPropDirty("Outlines");
                }

                _outlines = value;
            }
        }

        /// <summary>
        /// This setter is public. The stored collection is what SerializeCore writes, while the
        /// live selection is read through GetCurrentSelectedSeriesItems.
        /// </summary>
        public IgbChartSelectedItemCollection SelectedSeriesItems
        {
            get
            {
                if (_selectedSeriesItems == null)
                {
                    _selectedSeriesItems = new IgbChartSelectedItemCollection(this, "SelectedSeriesItems");
                }

                return _selectedSeriesItems;
            }
            set
            {
                if (!Equals(_selectedSeriesItems, value) || !IsPropDirty("SelectedSeriesItems"))
                {
                    MarkPropDirty("SelectedSeriesItems");
                }

                _selectedSeriesItems = value;
            }
        }

        /// <summary>
        /// This reads the value from the rendered control rather than from _selectedSeriesItems.
        /// Each call builds a new collection with no property name, leaves the stored
        /// SelectedSeriesItems untouched, and returns null when the response is null.
        /// </summary>
        public async Task<IgbChartSelectedItemCollection> GetCurrentSelectedSeriesItemsAsync()
        {
            var response = await InvokeMethod("p:SelectedSeriesItems", new object[0], new string[0], null);
            if (response == null)
            {
                return null;
            }
            // The result of Fill is cast back to the collection type. The null check that follows
            // covers a null result from Fill.
            var ret = (IgbChartSelectedItemCollection)new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(response));
            if (ret == null)
            {
                return null;
            }
            return ret;
        }

        /// <summary>
        /// This is the synchronous twin of GetCurrentSelectedSeriesItemsAsync, with the same null
        /// handling and a new unnamed collection per call.
        /// </summary>
        public IgbChartSelectedItemCollection GetCurrentSelectedSeriesItems()
        {
            var response = InvokeMethodSync("p:SelectedSeriesItems", new object[0], new string[0], null);
            if (response == null)
            {
                return null;
            }
            var ret = (IgbChartSelectedItemCollection)new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(response));
            if (ret == null)
            {
                return null;
            }
            return ret;
        }

        [Parameter]
        public string ActualBrushes
        {
            get
            {
                return _actualBrushes;
            }
            set
            {
                if (_actualBrushes != value || !IsPropDirty("ActualBrushes"))
                {
                    MarkPropDirty("ActualBrushes");
                }

                _actualBrushes = value;
            }
        }

        [Parameter]
        public string ActualOutlines
        {
            get
            {
                return _actualOutlines;
            }
            set
            {
                if (_actualOutlines != value || !IsPropDirty("ActualOutlines"))
                {
                    MarkPropDirty("ActualOutlines");
                }

                _actualOutlines = value;
            }
        }

        [Parameter]
        public string CategoryAxisMajorStroke
        {
            get
            {
                return _categoryAxisMajorStroke;
            }
            set
            {
                if (_categoryAxisMajorStroke != value || !IsPropDirty("CategoryAxisMajorStroke"))
                {
                    MarkPropDirty("CategoryAxisMajorStroke");
                }

                _categoryAxisMajorStroke = value;
            }
        }

        /// <summary>
        /// ValueLines is created lazily like the other collections and has a public setter that
        /// marks it dirty when replaced.
        /// </summary>
        public IgbValueModeCollection ValueLines
        {
            get
            {
                if (_valueLines == null)
                {
                    _valueLines = new IgbValueModeCollection(this, "ValueLines");
                }

                return _valueLines;
            }
            set
            {
                if (!Equals(_valueLines, value) || !IsPropDirty("ValueLines"))
                {
                    MarkPropDirty("ValueLines");
                }

                _valueLines = value;
            }
        }

        [Parameter]
        public string ValueLinesBrushes
        {
            get
            {
                return _valueLinesBrushes;
            }
            set
            {
                if (_valueLinesBrushes != value || !IsPropDirty("ValueLinesBrushes"))
                {
                    MarkPropDirty("ValueLinesBrushes");
                }

                _valueLinesBrushes = value;
            }
        }

        [Parameter]
        public string ValueLinesGlobalAverageBrush
        {
            get
            {
                return _valueLinesGlobalAverageBrush;
            }
            set
            {
                if (_valueLinesGlobalAverageBrush != value || !IsPropDirty("ValueLinesGlobalAverageBrush"))
                {
                    MarkPropDirty("ValueLinesGlobalAverageBrush");
                }

                _valueLinesGlobalAverageBrush = value;
            }
        }

        [Parameter]
        public string ValueLinesGlobalMinimumBrush
        {
            get
            {
                return _valueLinesGlobalMinimumBrush;
            }
            set
            {
                if (_valueLinesGlobalMinimumBrush != value || !IsPropDirty("ValueLinesGlobalMinimumBrush"))
                {
                    MarkPropDirty("ValueLinesGlobalMinimumBrush");
                }

                _valueLinesGlobalMinimumBrush = value;
            }
        }

        [Parameter]
        public string ValueLinesGlobalMaximumBrush
        {
            get
            {
                return _valueLinesGlobalMaximumBrush;
            }
            set
            {
                if (_valueLinesGlobalMaximumBrush != value || !IsPropDirty("ValueLinesGlobalMaximumBrush"))
                {
                    MarkPropDirty("ValueLinesGlobalMaximumBrush");
                }

                _valueLinesGlobalMaximumBrush = value;
            }
        }

        [Parameter]
        public bool AutoCalloutsVisible
        {
            get
            {
                return _autoCalloutsVisible;
            }
            set
            {
                if (_autoCalloutsVisible != value || !IsPropDirty("AutoCalloutsVisible"))
                {
                    MarkPropDirty("AutoCalloutsVisible");
                }

                _autoCalloutsVisible = value;
            }
        }

        [Parameter]
        public bool CrosshairsAnnotationEnabled
        {
            get
            {
                return _crosshairsAnnotationEnabled;
            }
            set
            {
                if (_crosshairsAnnotationEnabled != value || !IsPropDirty("CrosshairsAnnotationEnabled"))
                {
                    MarkPropDirty("CrosshairsAnnotationEnabled");
                }

                _crosshairsAnnotationEnabled = value;
            }
        }

        [Parameter]
        public bool FinalValueAnnotationsVisible
        {
            get
            {
                return _finalValueAnnotationsVisible;
            }
            set
            {
                if (_finalValueAnnotationsVisible != value || !IsPropDirty("FinalValueAnnotationsVisible"))
                {
                    MarkPropDirty("FinalValueAnnotationsVisible");
                }

                _finalValueAnnotationsVisible = value;
            }
        }

        [Parameter]
        public CrosshairsDisplayMode CrosshairsDisplayMode
        {
            get
            {
                return _crosshairsDisplayMode;
            }
            set
            {
                if (_crosshairsDisplayMode != value || !IsPropDirty("CrosshairsDisplayMode"))
                {
                    MarkPropDirty("CrosshairsDisplayMode");
                }

                _crosshairsDisplayMode = value;
            }
        }

        [Parameter]
        public DashboardTileVisualizationType VisualizationType
        {
            get
            {
                return _visualizationType;
            }
            set
            {
                if (_visualizationType != value || !IsPropDirty("VisualizationType"))
                {
                    MarkPropDirty("VisualizationType");
                }

                _visualizationType = value;
            }
        }

        /// <summary>
        /// No range check is done here; negative, zero and NaN values are stored and sent as given.
        /// Because NaN != NaN is true, assigning NaN always takes the mark-dirty branch.
        /// </summary>
        [Parameter]
        public double ValidVisualizationTypePriorityThreshold
        {
            get
            {
                return _validVisualizationTypePriorityThreshold;
            }
            set
            {
                if (_validVisualizationTypePriorityThreshold != value || !IsPropDirty("ValidVisualizationTypePriorityThreshold"))
                {
                    MarkPropDirty("ValidVisualizationTypePriorityThreshold");
                }

                _validVisualizationTypePriorityThreshold = value;
            }
        }

        [Parameter]
        public BaseControlTheme BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                if (_baseTheme != value || !IsPropDirty("BaseTheme"))
                {
                    MarkPropDirty("BaseTheme");
                }

                _baseTheme = value;
            }
        }

        [Parameter]
        public ControlDisplayDensity Density
        {
            get
            {
                return _density;
            }
            set
            {
                if (_density != value || !IsPropDirty("Density"))
                {
                    MarkPropDirty("Density");
                }

                _density = value;
            }
        }

        [Parameter]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                if (_backgroundColor != value || !IsPropDirty("BackgroundColor"))
                {
                    MarkPropDirty("BackgroundColor");
                }

                _backgroundColor = value;
            }
        }

        /// <summary>
        /// The base lookup is tried first. After that, collections are searched in a fixed order
        /// and the first hit wins. A name present in both InitialSortDescriptions and
        /// SortDescriptions resolves to the InitialSortDescriptions item.
        /// </summary>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }

            object itemFound = null;

            if (itemFound != null)
            {
                return itemFound;
            }
            // Null fields are skipped because every collection is created lazily. A collection
            // never read or assigned is not searched, and ActualCustomizations is searched in
            // place of the manual and content customization collections.
            if (_actualCustomizations != null && _actualCustomizations.HasName(name))
            {
                return _actualCustomizations.FindByName(name);
            }
            if (_initialSortDescriptions != null && _initialSortDescriptions.HasName(name))
            {
                return _initialSortDescriptions.FindByName(name);
            }
            if (_initialGroupSortDescriptions != null && _initialGroupSortDescriptions.HasName(name))
            {
                return _initialGroupSortDescriptions.FindByName(name);
            }
            if (_initialGroupDescriptions != null && _initialGroupDescriptions.HasName(name))
            {
                return _initialGroupDescriptions.FindByName(name);
            }
            if (_initialFilterExpressions != null && _initialFilterExpressions.HasName(name))
            {
                return _initialFilterExpressions.FindByName(name);
            }
            if (_initialHighlightFilterExpressions != null && _initialHighlightFilterExpressions.HasName(name))
            {
                return _initialHighlightFilterExpressions.FindByName(name);
            }
            if (_initialSummaryDescriptions != null && _initialSummaryDescriptions.HasName(name))
            {
                return _initialSummaryDescriptions.FindByName(name);
            }
            if (_sortDescriptions != null && _sortDescriptions.HasName(name))
            {
                return _sortDescriptions.FindByName(name);
            }
            if (_groupSortDescriptions != null && _groupSortDescriptions.HasName(name))
            {
                return _groupSortDescriptions.FindByName(name);
            }
            if (_groupDescriptions != null && _groupDescriptions.HasName(name))
            {
                return _groupDescriptions.FindByName(name);
            }
            if (_filterExpressions != null && _filterExpressions.HasName(name))
            {
                return _filterExpressions.FindByName(name);
            }
            if (_highlightFilterExpressions != null && _highlightFilterExpressions.HasName(name))
            {
                return _highlightFilterExpressions.FindByName(name);
            }
            if (_summaryDescriptions != null && _summaryDescriptions.HasName(name))
            {
                return _summaryDescriptions.FindByName(name);
            }
            if (_trendLineTypes != null && _trendLineTypes.HasName(name))
            {
                return _trendLineTypes.FindByName(name);
            }
            if (_selectedSeriesItems != null && _selectedSeriesItems.HasName(name))
            {
                return _selectedSeriesItems.FindByName(name);
            }
            if (_valueLines != null && _valueLines.HasName(name))
            {
                return _valueLines.FindByName(name);
            }
            // Null means neither the base nor any created collection holds the name.
            return null;
        }

        /// <summary>
        /// Each value in the argument array is paired by position with a type tag in the second
        /// array: the key goes as "String", the value through ObjectToParam as "Json". Both arrays
        /// must keep the same length and order.
        /// </summary>
        public async Task UpdateSettingsValueAsync(string key, object value)
        {
            await InvokeMethod("updateSettingsValue", new object[] { StringToString(key), ObjectToParam(value) }, new string[] { "String", "Json" }, null);
        }

        public void UpdateSettingsValue(string key, object value)
        {
            InvokeMethodSync("updateSettingsValue", new object[] { StringToString(key), ObjectToParam(value) }, new string[] { "String", "Json" }, null);
        }

        /// <summary>
        /// A null response and a value that converts to null both return null. From here, a missing
        /// key cannot be told apart from a stored null.
        /// </summary>
        public async Task<object> GetSettingsValueAsync(string key)
        {
            var response = await InvokeMethod("getSettingsValue", new object[] { StringToString(key) }, new string[] { "String" }, null);
            if (response == null)
            {
                return null;
            }
            var ret = ReturnToObject<object>(response);
            if (ret == null)
            {
                return null;
            }
            return ret;
        }

        public object GetSettingsValue(string key)
        {
            var response = InvokeMethodSync("getSettingsValue", new object[] { StringToString(key) }, new string[] { "String" }, null);
            if (response == null)
            {
                return null;
            }
            var ret = ReturnToObject<object>(response);
            if (ret == null)
            {
                return null;
            }
            return ret;
        }

        /// <summary>
        /// The response goes straight to ReturnToBoolean with no null check, unlike the getters
        /// above.
        /// </summary>
        public async Task<bool> HasModifiedSettingsAsync()
        {
            var response = await InvokeMethod("hasModifiedSettings", new object[0], new string[0], null);
            return ReturnToBoolean(response);
        }

        public bool HasModifiedSettings()
        {
            var response = InvokeMethodSync("hasModifiedSettings", new object[0], new string[0], null);
            return ReturnToBoolean(response);
        }

        public async Task ClearSettingsAsync()
        {
            await InvokeMethod("clearSettings", new object[0], new string[0], null);
        }

        public void ClearSettings()
        {
            InvokeMethodSync("clearSettings", new object[0], new string[0], null);
        }

        public async Task RemoveSettingsValueAsync(string key)
        {
            await InvokeMethod("removeSettingsValue", new object[] { StringToString(key) }, new string[] { "String" }, null);
        }

        public void RemoveSettingsValue(string key)
        {
            InvokeMethodSync("removeSettingsValue", new object[] { StringToString(key) }, new string[] { "String" }, null);
        }

        /// <summary>
        /// The percentage is forwarded unchanged under the "Number" tag. No range check is done on
        /// this side.
        /// </summary>
        public async Task ZoomInAsync(double percentage)
        {
            await InvokeMethod("zoomIn", new object[] { percentage }, new string[] { "Number" }, null);
        }

        public void ZoomIn(double percentage)
        {
            InvokeMethodSync("zoomIn", new object[] { percentage }, new string[] { "Number" }, null);
        }

        public async Task ZoomOutAsync(double percentage)
        {
            await InvokeMethod("zoomOut", new object[] { percentage }, new string[] { "Number" }, null);
        }

        public void ZoomOut(double percentage)
        {
            InvokeMethodSync("zoomOut", new object[] { percentage }, new string[] { "Number" }, null);
        }

        /// <summary>
        /// Methods with no arguments pass empty arrays, not null, for both the values and the type
        /// tags.
        /// </summary>
        public async Task ResetZoomAsync()
        {
            await InvokeMethod("resetZoom", new object[0], new string[0], null);
        }

        public void ResetZoom()
        {
            InvokeMethodSync("resetZoom", new object[0], new string[0], null);
        }

        public async Task OnUIReadyAsync()
        {
            await InvokeMethod("onUIReady", new object[0], new string[0], null);
        }

        public void OnUIReady()
        {
            InvokeMethodSync("onUIReady", new object[0], new string[0], null);
        }

        private string _changingContentRef;

        private string _changingContentScript;

        /// <summary>
        /// The setter runs on every assignment with no equality check. It shares the
        /// "ChangingContent" ref slot with the ChangingContent callback, so whichever of the two
        /// was set last decides _changingContentRef.
        /// </summary>
        [Parameter]
        public string ChangingContentScript
        {
            get
            {
                return _changingContentScript;
            }
            set
            {
                OnRefChanged("ChangingContent", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _changingContentRef = refName;
                    MarkPropDirty("ChangingContentRef");
                });
            }
        }

        /// <summary>
        /// The field is nullable so "no handler" is kept apart from a stored callback. The getter
        /// maps null to EventCallback.Empty, so callers never see null.
        /// </summary>
        private EventCallback<IgbDashboardTileChangingContentEventArgs>? _changingContent;
        [Parameter]
        public EventCallback<IgbDashboardTileChangingContentEventArgs> ChangingContent
        {
            get
            {
                if (_changingContent == null)
                {
                    return EventCallback<IgbDashboardTileChangingContentEventArgs>.Empty;
                }
                else
                {
                    return _changingContent.Value;
                }
            }
            set
            {
                // Assigning EventCallback.Empty is the unsubscribe path. It goes to the else
                // branch, which clears the field, the handler and the ref.
                if (!value.Equals(EventCallback<IgbDashboardTileChangingContentEventArgs>.Empty))
                {
                    // When CompareEventCallbacks reports the new callback matches the stored one,
                    // nothing is done. Repeated parameter sets with the same callback therefore do
                    // not register the handler or change the ref again.
                    if (!CompareEventCallbacks<EventCallback<IgbDashboardTileChangingContentEventArgs>?>(value, _changingContent, ref eventCallbacksCache))
                    {
                        _changingContent = value;
                        SetHandler<IgbDashboardTileChangingContentEventArgs>(this.Name, "ChangingContent", value, (IgbDashboardTileChangingContentEventArgs args) => { });
                        // The fixed marker string is passed as the new value. The callback records
                        // the reported ref name and marks ChangingContentRef dirty so
                        // SerializeCore sends it.
                        OnRefChanged("ChangingContent", null, "event:::ChangingContent", true, false, (refName, oldValue, newValue) =>
                        {
                            _changingContentRef = refName;
                            MarkPropDirty("ChangingContentRef");
                        });
                    }
                }
                else
                {
                    // On unsubscribe the ref is set to null directly rather than taken from
                    // refName, so the next serialization writes "changingContentRef" as null.
                    _changingContent = null;
                    SetHandler<IgbDashboardTileChangingContentEventArgs>(this.Name, "ChangingContent", null, null);
                    OnRefChanged("ChangingContent", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _changingContentRef = null;
                        MarkPropDirty("ChangingContentRef");
                    });
                }
            }
        }

        private string _filterStringErrorsParsingRef;

        private string _filterStringErrorsParsingScript;

        /// <summary>
        /// FilterStringErrorsParsingScript shares the "FilterStringErrorsParsing" ref slot with the
        /// callback below. The later of the two assignments decides _filterStringErrorsParsingRef.
        /// </summary>
        [Parameter]
        public string FilterStringErrorsParsingScript
        {
            get
            {
                return _filterStringErrorsParsingScript;
            }
            set
            {
                OnRefChanged("FilterStringErrorsParsing", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _filterStringErrorsParsingRef = refName;
                    MarkPropDirty("FilterStringErrorsParsingRef");
                });
            }
        }

        private EventCallback<IgbDashboardTileFilterStringErrorsParsingEventArgs>? _filterStringErrorsParsing;
        /// <summary>
        /// This follows the ChangingContent pattern: Empty unsubscribes, a matching callback is
        /// ignored, and a new one re-registers the handler and marks FilterStringErrorsParsingRef
        /// dirty.
        /// </summary>
        [Parameter]
        public EventCallback<IgbDashboardTileFilterStringErrorsParsingEventArgs> FilterStringErrorsParsing
        {
            get
            {
                if (_filterStringErrorsParsing == null)
                {
                    return EventCallback<IgbDashboardTileFilterStringErrorsParsingEventArgs>.Empty;
                }
                else
                {
                    return _filterStringErrorsParsing.Value;
                }
            }
            set
            {
                if (!value.Equals(EventCallback<IgbDashboardTileFilterStringErrorsParsingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbDashboardTileFilterStringErrorsParsingEventArgs>?>(value, _filterStringErrorsParsing, ref eventCallbacksCache))
                    {
                        _filterStringErrorsParsing = value;
                        SetHandler<IgbDashboardTileFilterStringErrorsParsingEventArgs>(this.Name, "FilterStringErrorsParsing", value, (IgbDashboardTileFilterStringErrorsParsingEventArgs args) => { });
                        OnRefChanged("FilterStringErrorsParsing", null, "event:::FilterStringErrorsParsing", true, false, (refName, oldValue, newValue) =>
                        {
                            _filterStringErrorsParsingRef = refName;
                            MarkPropDirty("FilterStringErrorsParsingRef");
                        });
                    }
                }
                else
                {
                    _filterStringErrorsParsing = null;
                    SetHandler<IgbDashboardTileFilterStringErrorsParsingEventArgs>(this.Name, "FilterStringErrorsParsing", null, null);
                    OnRefChanged("FilterStringErrorsParsing", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _filterStringErrorsParsingRef = null;
                        MarkPropDirty("FilterStringErrorsParsingRef");
                    });
                }
            }
        }

        /// <summary>
        /// The base properties are written first. After that, only properties marked dirty are
        /// written, each under the camelCase form of its C# name; for example, TileTitle is written
        /// as "tileTitle".
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // "customizations" is dirty-tracked on the manual Customizations property, but the
            // collection sent is ActualCustomizations, by way of the redirect above.
            if (IsPropDirty("Customizations"))
            {
                var tmp = _customizations;
                GetSerializableCustomizations(ref tmp);
                ser.AddCollectionProp<IgbDashboardTileCustomization>("customizations", tmp);
            }
            if (IsPropDirty("TileTitle"))
            {
                ser.AddStringProp("tileTitle", _tileTitle);
            }
            if (IsPropDirty("InitialSortDescriptions"))
            {
                var tmp = _initialSortDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSortDescription>("initialSortDescriptions", tmp);
            }
            if (IsPropDirty("InitialGroupSortDescriptions"))
            {
                var tmp = _initialGroupSortDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSortDescription>("initialGroupSortDescriptions", tmp);
            }
            if (IsPropDirty("InitialGroupDescriptions"))
            {
                var tmp = _initialGroupDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSortDescription>("initialGroupDescriptions", tmp);
            }
            if (IsPropDirty("InitialFilterExpressions"))
            {
                var tmp = _initialFilterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("initialFilterExpressions", tmp);
            }
            if (IsPropDirty("InitialHighlightFilterExpressions"))
            {
                var tmp = _initialHighlightFilterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("initialHighlightFilterExpressions", tmp);
            }
            if (IsPropDirty("InitialSummaryDescriptions"))
            {
                var tmp = _initialSummaryDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSummaryDescription>("initialSummaryDescriptions", tmp);
            }
            if (IsPropDirty("InitialSorts"))
            {
                ser.AddStringProp("initialSorts", _initialSorts);
            }
            if (IsPropDirty("GroupSorts"))
            {
                ser.AddStringProp("groupSorts", _groupSorts);
            }
            if (IsPropDirty("InitialGroups"))
            {
                ser.AddStringProp("initialGroups", _initialGroups);
            }
            if (IsPropDirty("InitialFilter"))
            {
                ser.AddStringProp("initialFilter", _initialFilter);
            }
            if (IsPropDirty("InitialHighlightFilter"))
            {
                ser.AddStringProp("initialHighlightFilter", _initialHighlightFilter);
            }
            if (IsPropDirty("InitialSummaries"))
            {
                ser.AddStringProp("initialSummaries", _initialSummaries);
            }
            if (IsPropDirty("SortDescriptions"))
            {
                var tmp = _sortDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSortDescription>("sortDescriptions", tmp);
            }
            if (IsPropDirty("GroupSortDescriptions"))
            {
                var tmp = _groupSortDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSortDescription>("groupSortDescriptions", tmp);
            }
            if (IsPropDirty("GroupDescriptions"))
            {
                var tmp = _groupDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSortDescription>("groupDescriptions", tmp);
            }
            if (IsPropDirty("FilterExpressions"))
            {
                var tmp = _filterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("filterExpressions", tmp);
            }
            if (IsPropDirty("HighlightFilterExpressions"))
            {
                var tmp = _highlightFilterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("highlightFilterExpressions", tmp);
            }
            if (IsPropDirty("SummaryDescriptions"))
            {
                var tmp = _summaryDescriptions;
                ser.AddCollectionProp<IgbDashboardTileSummaryDescription>("summaryDescriptions", tmp);
            }
            // The ref name is a key of its own and is dirty-tracked apart from "dataSource", so
            // either one can be sent without the other.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            // Only null or a JsonSerializable value is written as "dataSource". Any other object
            // is skipped here, and the "dataSourceRef" entry above is the only thing this method
            // writes for it.
            if (IsPropDirty("DataSource"))
            {
                if (_dataSource == null || _dataSource is JsonSerializable)
                {
                    // The as cast keeps a null source null, so clearing DataSource sends an
                    // explicit null rather than omitting the key.
                    ser.AddSerializableProp("dataSource", _dataSource as JsonSerializable);
                }
            }
            if (IsPropDirty("HighlightedDataSourceRef"))
            {
                ser.AddStringProp("highlightedDataSourceRef", _highlightedDataSourceRef);
            }
            if (IsPropDirty("HighlightedDataSource"))
            {
                if (_highlightedDataSource == null || _highlightedDataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("highlightedDataSource", _highlightedDataSource as JsonSerializable);
                }
            }
            if (IsPropDirty("ShouldDisplayMockData"))
            {
                ser.AddBooleanProp("shouldDisplayMockData", _shouldDisplayMockData);
            }
            if (IsPropDirty("ShouldAvoidAxisAnnotationCollisions"))
            {
                ser.AddBooleanProp("shouldAvoidAxisAnnotationCollisions", _shouldAvoidAxisAnnotationCollisions);
            }
            if (IsPropDirty("TrendLineType"))
            {
                ser.AddEnumProp("trendLineType", _trendLineType);
            }
            // TrendLineBrushes is held as one string but written with AddStringArrayProp. Brushes,
            // Outlines, ActualBrushes, ActualOutlines and ValueLinesBrushes are handled the same
            // way.
            if (IsPropDirty("TrendLineBrushes"))
            {
                ser.AddStringArrayProp("trendLineBrushes", _trendLineBrushes);
            }
            // The TrendLineTypes collection is written as an enum array rather than through
            // AddCollectionProp. ValueLines is written the same way.
            if (IsPropDirty("TrendLineTypes"))
            {
                ser.AddEnumArrayProp("trendLineTypes", _trendLineTypes);
            }
            if (IsPropDirty("ShouldUseSkeletonStyleForMockData"))
            {
                ser.AddBooleanProp("shouldUseSkeletonStyleForMockData", _shouldUseSkeletonStyleForMockData);
            }
            if (IsPropDirty("HighlightedValuesDisplayMode"))
            {
                ser.AddEnumProp("highlightedValuesDisplayMode", _highlightedValuesDisplayMode);
            }
            if (IsPropDirty("IncludedProperties"))
            {
                ser.AddArrayProp("includedProperties", _includedProperties);
            }
            if (IsPropDirty("ValidVisualizationTypes"))
            {
                ser.AddEnumArrayProp("validVisualizationTypes", _validVisualizationTypes);
            }
            if (IsPropDirty("ExcludedProperties"))
            {
                ser.AddArrayProp("excludedProperties", _excludedProperties);
            }
            if (IsPropDirty("Brushes"))
            {
                ser.AddStringArrayProp("brushes", _brushes);
            }
            if (IsPropDirty("Outlines"))
            {
                ser.AddStringArrayProp("outlines", _outlines);
            }
            // "selectedSeriesItems" is written from the stored collection. A selection made in the
            // control and read through GetCurrentSelectedSeriesItems is not written here.
            if (IsPropDirty("SelectedSeriesItems"))
            {
                var tmp = _selectedSeriesItems;
                ser.AddCollectionProp<IgbChartSelection>("selectedSeriesItems", tmp);
            }
            if (IsPropDirty("ActualBrushes"))
            {
                ser.AddStringArrayProp("actualBrushes", _actualBrushes);
            }
            if (IsPropDirty("ActualOutlines"))
            {
                ser.AddStringArrayProp("actualOutlines", _actualOutlines);
            }
            if (IsPropDirty("CategoryAxisMajorStroke"))
            {
                ser.AddStringProp("categoryAxisMajorStroke", _categoryAxisMajorStroke);
            }
            if (IsPropDirty("ValueLines"))
            {
                ser.AddEnumArrayProp("valueLines", _valueLines);
            }
            if (IsPropDirty("ValueLinesBrushes"))
            {
                ser.AddStringArrayProp("valueLinesBrushes", _valueLinesBrushes);
            }
            if (IsPropDirty("ValueLinesGlobalAverageBrush"))
            {
                ser.AddStringProp("valueLinesGlobalAverageBrush", _valueLinesGlobalAverageBrush);
            }
            if (IsPropDirty("ValueLinesGlobalMinimumBrush"))
            {
                ser.AddStringProp("valueLinesGlobalMinimumBrush", _valueLinesGlobalMinimumBrush);
            }
            if (IsPropDirty("ValueLinesGlobalMaximumBrush"))
            {
                ser.AddStringProp("valueLinesGlobalMaximumBrush", _valueLinesGlobalMaximumBrush);
            }
            if (IsPropDirty("AutoCalloutsVisible"))
            {
                ser.AddBooleanProp("autoCalloutsVisible", _autoCalloutsVisible);
            }
            if (IsPropDirty("CrosshairsAnnotationEnabled"))
            {
                ser.AddBooleanProp("crosshairsAnnotationEnabled", _crosshairsAnnotationEnabled);
            }
            if (IsPropDirty("FinalValueAnnotationsVisible"))
            {
                ser.AddBooleanProp("finalValueAnnotationsVisible", _finalValueAnnotationsVisible);
            }
            if (IsPropDirty("CrosshairsDisplayMode"))
            {
                ser.AddEnumProp("crosshairsDisplayMode", _crosshairsDisplayMode);
            }
            if (IsPropDirty("VisualizationType"))
            {
                ser.AddEnumProp("visualizationType", _visualizationType);
            }
            if (IsPropDirty("ValidVisualizationTypePriorityThreshold"))
            {
                ser.AddNumberProp("validVisualizationTypePriorityThreshold", _validVisualizationTypePriorityThreshold);
            }
            if (IsPropDirty("BaseTheme"))
            {
                ser.AddEnumProp("baseTheme", _baseTheme);
            }
            if (IsPropDirty("Density"))
            {
                ser.AddEnumProp("density", _density);
            }
            if (IsPropDirty("BackgroundColor"))
            {
                ser.AddStringProp("backgroundColor", _backgroundColor);
            }
            // Only the ref names of the event handlers are written. The EventCallback values
            // themselves never go through the serializer.
            if (IsPropDirty("ChangingContentRef"))
            {
                ser.AddStringProp("changingContentRef", _changingContentRef);
            }
            if (IsPropDirty("FilterStringErrorsParsingRef"))
            {
                ser.AddStringProp("filterStringErrorsParsingRef", _filterStringErrorsParsingRef);
            }
        }
    }
}
