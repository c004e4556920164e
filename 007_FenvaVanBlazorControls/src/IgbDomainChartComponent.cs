using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components;
#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A chart type that will plot two parameters using a custom functor.
    /// </summary>
    public partial  class IgbDomainChart : BaseRendererControl
        
    {
         /// <summary>
         /// Gets the current series items which are found within the current series selection based on public {@link #provideSelectedSeriesItems()}.
         /// </summary>
        public  async Task<IgbChartSelectedItemCollection> GetCurrentSelectedSeriesItemsAsync()
        {
                        // The member is requested with no arguments and no argument types. A null
                        // result from the call is returned as null rather than as an empty
                        // collection.
                        var ret = await InvokeMethod("p:SelectedSeriesItems", new object[] {}, new string[] {}, null);
                        if (ret == null) 
                        {
                            return null;
                        }

                        // Each call builds a new collection owned by this chart and gives it a
                        // null property name. The result is therefore a separate instance from any
                        // named collection property, and repeated calls never return the same
                        // object.
                        IgbChartSelectedItemCollection _retVal = (IgbChartSelectedItemCollection)new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(ret));
                        if (_retVal == null) 
                        {
                            return null;
                        }

                        return _retVal;
        }

        /// <summary>
         /// Gets the current series items which are found within the current series selection based on public {@link #provideSelectedSeriesItems()}.
         /// </summary>
        public   IgbChartSelectedItemCollection GetCurrentSelectedSeriesItems()
        {
                        // This is the blocking counterpart of GetCurrentSelectedSeriesItemsAsync.
                        // It uses the same member string and the same null rule, but waits for
                        // InvokeMethodSync on the calling thread.
                        var ret =  InvokeMethodSync("p:SelectedSeriesItems", new object[] {}, new string[] {}, null);
                    if (ret == null) 
                        {
                            return null;
                        }

                        // This also builds a fresh, unnamed collection on every call.
                        IgbChartSelectedItemCollection _retVal = (IgbChartSelectedItemCollection)new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(ret));
                        if (_retVal == null) 
                        {
                            return null;
                        }

                        return _retVal;
        }

        
        /// <summary>
        /// Represents the focused series items of a chart.
        /// </summary>
        public  IgbChartSelectedItemCollection FocusedSeriesItems 
        {
            get
            {
                // The collection is created on first read with this chart as owner and its own
                // property name. The getter therefore never returns null.
                if (_focusedSeriesItems == null)
                {
                    _focusedSeriesItems = new IgbChartSelectedItemCollection(this, "FocusedSeriesItems");
                }
                
                return _focusedSeriesItems;
            }
            protected set
            {
                // This is the dirty rule used by every setter here. The property is marked dirty
                // when the value changes, and also when it is not dirty yet, so the first
                // assignment is recorded even if it equals the current value. A later assignment
                // of an equal value does nothing.
                if (_focusedSeriesItems != value || !IsPropDirty("FocusedSeriesItems"))
                {
                    MarkPropDirty("FocusedSeriesItems");
                }
                    
                // The field is written even when nothing is marked. Assigning null is allowed, and
                // the next read then creates a new, empty named collection.
                _focusedSeriesItems = value;
            }
            
        }

         /// <summary>
         /// Gets the current series items which are found within the current series focus.
         /// </summary>
        public  async Task<IgbChartSelectedItemCollection> GetCurrentFocusedSeriesItemsAsync()
        {
                        // This requests the focused items, and a null result is returned as null.
                        var ret = await InvokeMethod("p:FocusedSeriesItems", new object[] {}, new string[] {}, null);
                        if (ret == null) 
                        {
                            return null;
                        }

                        // The result is a new, unnamed collection. It is not the instance held by
                        // the FocusedSeriesItems property, which is named "FocusedSeriesItems".
                        IgbChartSelectedItemCollection _retVal = (IgbChartSelectedItemCollection)new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(ret));
                        if (_retVal == null) 
                        {
                            return null;
                        }

                        return _retVal;
        }

        /// <summary>
         /// Gets the current series items which are found within the current series focus.
         /// </summary>
        public   IgbChartSelectedItemCollection GetCurrentFocusedSeriesItems()
        {
                        // This is the blocking counterpart of GetCurrentFocusedSeriesItemsAsync,
                        // with the same null rule.
                        var ret =  InvokeMethodSync("p:FocusedSeriesItems", new object[] {}, new string[] {}, null);
                    if (ret == null) 
                        {
                            return null;
                        }

                        IgbChartSelectedItemCollection _retVal = (IgbChartSelectedItemCollection)new IgbChartSelectedItemCollection(this, null).Fill(ReturnToObjectArray<IgbChartSelection>(ret));
                        if (_retVal == null) 
                        {
                            return null;
                        }

                        return _retVal;
        }

        
        /// <summary>
        /// Returns the initial sort descriptions as a list of IgbChartSortDescription.
        /// </summary>
        public  IgbChartSortDescriptionCollection InitialSortDescriptions 
        {
            get
            {
                // Lazy creation means reading this property always yields a collection owned by
                // this chart. An empty one means no initial sorts.
                if (_initialSortDescriptions == null)
                {
                    _initialSortDescriptions = new IgbChartSortDescriptionCollection(this, "InitialSortDescriptions");
                }
                
                return _initialSortDescriptions;
            }
            protected set
            {
                if (_initialSortDescriptions != value || !IsPropDirty("InitialSortDescriptions"))
                {
                    MarkPropDirty("InitialSortDescriptions");
                }
                    
                _initialSortDescriptions = value;
            }
            
        }

        
        /// <summary>
        /// Returns the initial group sort descriptions as a list of IgbChartSortDescription.
        /// </summary>
        public  IgbChartSortDescriptionCollection InitialGroupSortDescriptions 
        {
            get
            {
                if (_initialGroupSortDescriptions == null)
                {
                    _initialGroupSortDescriptions = new IgbChartSortDescriptionCollection(this, "InitialGroupSortDescriptions");
                }
                
                return _initialGroupSortDescriptions;
            }
            protected set
            {
                if (_initialGroupSortDescriptions != value || !IsPropDirty("InitialGroupSortDescriptions"))
                {
                    MarkPropDirty("InitialGroupSortDescriptions");
                }
                    
                _initialGroupSortDescriptions = value;
            }
            
        }

        
        /// <summary>
        /// Returns the initial group descriptions as a list of IgbChartSortDescription.
        /// </summary>
        public  IgbChartSortDescriptionCollection InitialGroupDescriptions 
        {
            get
            {
                if (_initialGroupDescriptions == null)
                {
                    _initialGroupDescriptions = new IgbChartSortDescriptionCollection(this, "InitialGroupDescriptions");
                }
                
                return _initialGroupDescriptions;
            }
            protected set
            {
                if (_initialGroupDescriptions != value || !IsPropDirty("InitialGroupDescriptions"))
                {
                    MarkPropDirty("InitialGroupDescriptions");
                }
                    
                _initialGroupDescriptions = value;
            }
            
        }

        
        /// <summary>
        /// Returns the initial filter expressions as a list of FilterExpression.
        /// </summary>
        public  IgbFilterExpressionCollection InitialFilterExpressions 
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
                if (_initialFilterExpressions != value || !IsPropDirty("InitialFilterExpressions"))
                {
                    MarkPropDirty("InitialFilterExpressions");
                }
                    
                _initialFilterExpressions = value;
            }
            
        }

        
        /// <summary>
        /// Returns the initial highlight filter expressions as a list of FilterExpression.
        /// </summary>
        public  IgbFilterExpressionCollection InitialHighlightFilterExpressions 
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
                if (_initialHighlightFilterExpressions != value || !IsPropDirty("InitialHighlightFilterExpressions"))
                {
                    MarkPropDirty("InitialHighlightFilterExpressions");
                }
                    
                _initialHighlightFilterExpressions = value;
            }
            
        }

        
        /// <summary>
        /// Returns the initial summary descriptions as a list of IgbChartSummaryDescription.
        /// </summary>
        public  IgbChartSummaryDescriptionCollection InitialSummaryDescriptions 
        {
            get
            {
                if (_initialSummaryDescriptions == null)
                {
                    _initialSummaryDescriptions = new IgbChartSummaryDescriptionCollection(this, "InitialSummaryDescriptions");
                }
                
                return _initialSummaryDescriptions;
            }
            protected set
            {
                if (_initialSummaryDescriptions != value || !IsPropDirty("InitialSummaryDescriptions"))
                {
                    MarkPropDirty("InitialSummaryDescriptions");
                }
                    
                _initialSummaryDescriptions = value;
            }
            
        }


        ///<summary>
        ///Returns or sets an JSON string, containing the initial sorts to apply to the chart.
        ///</summary>
        [Parameter]
        public string InitialSorts
        {
            get
            {
                return _initialSorts;
            }
            set
            {
                // String != compares text, not references. Setting the same text again after the
                // property is already dirty changes nothing.
                if (_initialSorts != value || !IsPropDirty("InitialSorts"))
                {
                    MarkPropDirty("InitialSorts");
                }
                
                _initialSorts = value;
            }
        }

        ///<summary>
        ///Returns or sets an JSON string, containing the group sorts to apply to the chart.
        ///</summary>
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

        ///<summary>
        ///Returns or sets an JSON string, containing the initial group-by to apply to the chart.
        ///</summary>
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

        ///<summary>
        ///Returns or sets an JSON string, containing the filtering to apply to the chart.
        ///</summary>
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

        ///<summary>
        ///Returns or sets an JSON string, containing the filtering to apply to the highlighted chart.
        ///</summary>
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

        ///<summary>
        ///Returns or sets an JSON string, containing the summaries to apply to the chart.
        ///</summary>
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

        ///<summary>
        ///Returns or sets the item source for the chart data. Can be IEnumerable or an object implementing IBaseDataSource.
        ///</summary>
        [Parameter]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                object _oldVal = _dataSource;
                // An IgbBaseDataSource takes a separate path from plain enumerables. It is
                // attached to this chart as a child element, and the equality check below is
                // skipped, so the property is marked dirty on every assignment. Assigning the same
                // instance again still detaches it and then attaches it again.
                if (value is IgbBaseDataSource _newRef)
                {
                    // A ref name may have been recorded earlier through the enumerable or script
                    // path. In that case the ref bookkeeping is told the new value is null,
                    // because this branch attaches the value as a child and never passes it to
                    // OnRefChanged.
                    if (this._dataSourceRef != null)
                    {
                        OnRefChanged("DataSource", _oldVal, null, false, false,
                            (refName, old, newValue) => {
                                _dataSourceRef = refName;
                                MarkPropDirty("DataSourceRef");
                            } );
                    }

                    // The old value must be detached before the field is overwritten, because
                    // after the assignment below the previous element can no longer be reached. If
                    // this step is skipped, the replaced data source stays attached as a child.
                    if (_dataSource is BaseRendererElement _oldCasted)
                    {
                        DetachChild(_oldCasted);
                    }

                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    // The attach step runs only after the field holds the new value. A data source
                    // that is not a BaseRendererElement is stored and marked dirty but never
                    // attached.
                    if (_dataSource is BaseRendererElement _newCasted)
                    {
                        AttachChild(_newCasted);
                    }
                    
                    
                    // This early return keeps the general path below from running. The general
                    // path would otherwise report the data source through OnRefChanged a second
                    // time.
                    return;
                }

                // This is the general path for any other value, including null. It marks dirty and
                // stores the value only when the value differs by reference, or when the property
                // is not dirty yet. Unlike the other setters, an unchanged value that is already
                // dirty is not reassigned here.
                if (_oldVal != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    // OnRefChanged is called after the field is updated. Its callback records the
                    // ref name in a separate "DataSourceRef" entry, so the value and its ref name
                    // are tracked as two dirty properties.
                    OnRefChanged("DataSource", _oldVal, value, false, false,
                        (refName, old, newValue) => {
                            _dataSourceRef = refName;
                            MarkPropDirty("DataSourceRef");
                        } );
                }
            }
        }
        

        ///<summary>
        ///Returns or sets the item source for the chart data. Can be IEnumerable or an object implementing IBaseDataSource.
        ///</summary>
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                // The script setter shares the "DataSource" dirty key with DataSource. Once either
                // one has marked it dirty, setting the same script text again is skipped, and a
                // script change also dirties DataSource.
                if (_dataSourceScript != value || !IsPropDirty("DataSource"))
                {
                    var _oldVal = _dataSourceScript;
                    MarkPropDirty("DataSource");
                    // The only difference from the object path's OnRefChanged call is the true
                    // fourth argument. The value is reported as script text under the "DataSource"
                    // name.
                    OnRefChanged("DataSource", _oldVal, value, true, false,
                        (refName, old, newValue) => {
                            _dataSourceRef = refName;
                            MarkPropDirty("DataSourceRef");
                        } );
                }
            }
        }

        ///<summary>
        ///Returns or sets the item source for the highlighted chart data.  Can be IEnumerable or an object implementing IBaseDataSource.
        ///</summary>
        [Parameter]
        public object HighlightedDataSource
        {
            get
            {
                return _highlightedDataSource;
            }
            set
            {
                object _oldVal = _highlightedDataSource;
                // This mirrors the DataSource setter. An IgbBaseDataSource is attached as a child
                // and dirtied on every assignment, and other values go through ref tracking.
                if (value is IgbBaseDataSource _newRef)
                {
                    if (this._highlightedDataSourceRef != null)
                    {
                        OnRefChanged("HighlightedDataSource", _oldVal, null, false, false,
                            (refName, old, newValue) => {
                                _highlightedDataSourceRef = refName;
                                MarkPropDirty("HighlightedDataSourceRef");
                            } );
                    }

                    // The old value is detached before the field changes, for the same reason as
                    // in DataSource. The previous element is no longer reachable once the field is
                    // overwritten.
                    if (_highlightedDataSource is BaseRendererElement _oldCasted)
                    {
                        DetachChild(_oldCasted);
                    }

                    MarkPropDirty("HighlightedDataSource");
                    _highlightedDataSource = value;
                    if (_highlightedDataSource is BaseRendererElement _newCasted)
                    {
                        AttachChild(_newCasted);
                    }
                    
                    
                    // The early return keeps OnRefChanged from also receiving an attached data
                    // source.
                    return;
                }

                // Other values, including null, are compared by reference. They are stored only on
                // a change or when the property is not dirty yet.
                if (_oldVal != value || !IsPropDirty("HighlightedDataSource"))
                {
                    MarkPropDirty("HighlightedDataSource");
                    _highlightedDataSource = value;
                    OnRefChanged("HighlightedDataSource", _oldVal, value, false, false,
                        (refName, old, newValue) => {
                            _highlightedDataSourceRef = refName;
                            MarkPropDirty("HighlightedDataSourceRef");
                        } );
                }
            }
        }
        

        ///<summary>
        ///Returns or sets the item source for the highlighted chart data.  Can be IEnumerable or an object implementing IBaseDataSource.
        ///</summary>
        [Parameter]
        public string HighlightedDataSourceScript
        {
            get
            {
                return _highlightedDataSourceScript;
            }
            set
            {
                // This setter shares the "HighlightedDataSource" dirty key with the object
                // property. The two therefore suppress each other's repeated assignments.
                if (_highlightedDataSourceScript != value || !IsPropDirty("HighlightedDataSource"))
                {
                    var _oldVal = _highlightedDataSourceScript;
                    MarkPropDirty("HighlightedDataSource");
                    OnRefChanged("HighlightedDataSource", _oldVal, value, true, false,
                        (refName, old, newValue) => {
                            _highlightedDataSourceRef = refName;
                            MarkPropDirty("HighlightedDataSourceRef");
                        } );
                }
            }
        }

        ///<summary>
        ///Returns or sets an array of names of properties that should be exposed as series and used data properties.  Note that all properties are included by default.  If both #IncludedProperties() and #ExcludedProperties() are set, only #IncludedProperties() will be used.
        ///</summary>
        [Parameter]
        public string[] IncludedProperties
        {
            get
            {
                return _includedProperties;
            }
            set
            {
                if (_includedProperties != value || !IsPropDirty("IncludedProperties"))
                {
                    MarkPropDirty("IncludedProperties");
                }
                    
                _includedProperties = value;
            }
        }

        ///<summary>
        ///Returns or sets an array of names of properties that should not exposed as series and used data properties.  If both #IncludedProperties() and #ExcludedProperties() are set, only #IncludedProperties() will be used.
        ///</summary>
        [Parameter]
        public string[] ExcludedProperties
        {
            get
            {
                return _excludedProperties;
            }
            set
            {
                if (_excludedProperties != value || !IsPropDirty("ExcludedProperties"))
                {
                    MarkPropDirty("ExcludedProperties");
                }
                    
                _excludedProperties = value;
            }
        }

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as fills for series.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.
        ///</summary>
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

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as outlines for series.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.
        ///</summary>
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

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as fills for series.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.
        ///</summary>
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

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as outlines for series.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.
        ///</summary>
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

        ///<summary>
        ///Returns or sets the overall legend for the series.  If none is supplied, it will use a default legend set on the chart.  If the chart has no default, no series legend wil be rendered.
        ///</summary>
        [Parameter]
        public IgbLegendBase Legend
        {
            get
            {
                return _legend;
            }
            set
            {
                IgbLegendBase _oldVal = _legend;
                // Unlike the data source setters, a legend is never attached as a child. It is
                // only reported through OnRefChanged, with its ref name kept under "LegendRef".
                if (_oldVal != value || !IsPropDirty("Legend"))
                {
                    MarkPropDirty("Legend");
                    _legend = value;
                    OnRefChanged("Legend", _oldVal, value, false, false,
                        (refName, old, newValue) => {
                            _legendRef = refName;
                            MarkPropDirty("LegendRef");
                        } );
                }
            }
        }
        

        ///<summary>
        ///Returns or sets the overall legend for the series.  If none is supplied, it will use a default legend set on the chart.  If the chart has no default, no series legend wil be rendered.
        ///</summary>
        [Parameter]
        public string LegendScript
        {
            get
            {
                return _legendScript;
            }
            set
            {
                // This setter shares the "Legend" dirty key with Legend, and the true argument
                // marks the value as script text.
                if (_legendScript != value || !IsPropDirty("Legend"))
                {
                    var _oldVal = _legendScript;
                    MarkPropDirty("Legend");
                    OnRefChanged("Legend", _oldVal, value, true, false,
                        (refName, old, newValue) => {
                            _legendRef = refName;
                            MarkPropDirty("LegendRef");
                        } );
                }
            }
        }

        ///<summary>
        ///Determines whether or not the series responds to pan/zoom windowing operations.  The default value is {@code "true"}.
        ///</summary>
        [Parameter]
        public virtual bool IsHorizontalZoomEnabled
        {
            get
            {
                return _isHorizontalZoomEnabled;
            }
            set
            {
                if (_isHorizontalZoomEnabled != value || !IsPropDirty("IsHorizontalZoomEnabled"))
                {
                    MarkPropDirty("IsHorizontalZoomEnabled");
                }
                
                _isHorizontalZoomEnabled = value;
            }
        }

        ///<summary>
        ///Determines whether or not the series responds to pan/zoom windowing operations.
        ///</summary>
        [Parameter]
        public virtual bool IsVerticalZoomEnabled
        {
            get
            {
                return _isVerticalZoomEnabled;
            }
            set
            {
                if (_isVerticalZoomEnabled != value || !IsPropDirty("IsVerticalZoomEnabled"))
                {
                    MarkPropDirty("IsVerticalZoomEnabled");
                }
                
                _isVerticalZoomEnabled = value;
            }
        }

        ///<summary>
        ///Whether to display mock data when data is not yet bound to the series (through {@link #itemsSource} or otherwise.
        ///</summary>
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

        ///<summary>
        ///Whether to use a skeleton style when displaying mock data.
        ///</summary>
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

        ///<summary>
        ///Returns or sets a mode enumeration to provide highlighted values when the user mouses over series.  These values reside in the tooltip and in the legend.
        ///</summary>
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

        ///<summary>
        ///Whether to switch series highlighting and selection to initially highlighted x values specified by HighlightedItemsSource.
        ///</summary>
        [Parameter]
        public virtual bool IsSeriesHighlightingEnabled
        {
            get
            {
                return _isSeriesHighlightingEnabled;
            }
            set
            {
                if (_isSeriesHighlightingEnabled != value || !IsPropDirty("IsSeriesHighlightingEnabled"))
                {
                    MarkPropDirty("IsSeriesHighlightingEnabled");
                }
                
                _isSeriesHighlightingEnabled = value;
            }
        }

        ///<summary>
        ///Returns or sets the visibility of the legend items for highlighted series.
        ///</summary>
        [Parameter]
        public virtual Visibility HighlightedLegendItemVisibility
        {
            get
            {
                return _highlightedLegendItemVisibility;
            }
            set
            {
                if (_highlightedLegendItemVisibility != value || !IsPropDirty("HighlightedLegendItemVisibility"))
                {
                    MarkPropDirty("HighlightedLegendItemVisibility");
                }
                
                _highlightedLegendItemVisibility = value;
            }
        }

        ///<summary>
        ///Returns or sets the visibility of the legend items for series.
        ///</summary>
        [Parameter]
        public virtual Visibility LegendItemVisibility
        {
            get
            {
                return _legendItemVisibility;
            }
            set
            {
                if (_legendItemVisibility != value || !IsPropDirty("LegendItemVisibility"))
                {
                    MarkPropDirty("LegendItemVisibility");
                }
                
                _legendItemVisibility = value;
            }
        }

        ///<summary>
        ///Returns or sets the current zoom window {@link Rect}.  This object is used to control the data window being displayed by the series, and the default value represents the entire data space of the control.  It has values between 0 and 1, where 0 represents "0 pixels" and 1 represents "the value of the highest data value in the series".  This object can be observed via {@link propertyChanged} for events on its properties, or by hooking {@link windowRectChanged} events on the series.
        ///</summary>
        [Parameter]
        public Rect WindowRect
        {
            get
            {
                return _windowRect;
            }
            set
            {
                if (_windowRect != value || !IsPropDirty("WindowRect"))
                {
                    MarkPropDirty("WindowRect");
                }
                
                _windowRect = value;
            }
        }

        ///<summary>
        ///Returns or sets the the displayable title on the chart.
        ///</summary>
        [Parameter]
        public string ChartTitle
        {
            get
            {
                return _chartTitle;
            }
            set
            {
                if (_chartTitle != value || !IsPropDirty("ChartTitle"))
                {
                    MarkPropDirty("ChartTitle");
                }
                
                _chartTitle = value;
            }
        }

        ///<summary>
        ///Returns or sets the the displayable subtitle under the {@link igbMsItem#chartTitle} on the chart.
        ///</summary>
        [Parameter]
        public string Subtitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                if (_subtitle != value || !IsPropDirty("Subtitle"))
                {
                    MarkPropDirty("Subtitle");
                }
                
                _subtitle = value;
            }
        }

        ///<summary>
        ///Returns or sets the alignment of the title text.
        ///</summary>
        [Parameter]
        public HorizontalAlignment TitleAlignment
        {
            get
            {
                return _titleAlignment;
            }
            set
            {
                if (_titleAlignment != value || !IsPropDirty("TitleAlignment"))
                {
                    MarkPropDirty("TitleAlignment");
                }
                
                _titleAlignment = value;
            }
        }

        ///<summary>
        ///Returns or sets the alignment of the subtitle text.
        ///</summary>
        [Parameter]
        public HorizontalAlignment SubtitleAlignment
        {
            get
            {
                return _subtitleAlignment;
            }
            set
            {
                if (_subtitleAlignment != value || !IsPropDirty("SubtitleAlignment"))
                {
                    MarkPropDirty("SubtitleAlignment");
                }
                
                _subtitleAlignment = value;
            }
        }

        ///<summary>
        ///Returns or sets an enumeration value which determines what is plotted when the series encounters an "Unknown" datapoint.
        ///</summary>
        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                if (_unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting"))
                {
                    MarkPropDirty("UnknownValuePlotting");
                }
                
                _unknownValuePlotting = value;
            }
        }

        ///<summary>
        ///Returns or sets the amount of points this series will display within a specific range. The Resolution is 1:3 by default for each range, meaning that for a range of 0 to 100, 100 points will be projected in the data. If, on the other hand, a resolution of 1:1 is set for a range of 0 to 100, 100 points will be loaded in the data.
        ///</summary>
        [Parameter]
        public virtual double Resolution
        {
            get
            {
                return _resolution;
            }
            set
            {
                // Double != treats NaN as unequal to itself. Assigning NaN therefore passes the
                // check every time and re-marks the property, while any other repeated number is
                // skipped once dirty.
                if (_resolution != value || !IsPropDirty("Resolution"))
                {
                    MarkPropDirty("Resolution");
                }
                
                _resolution = value;
            }
        }

        ///<summary>
        ///Returns or sets a variable for the thickness of outlines for the series.  The value can be between 0 and 100.
        ///</summary>
        [Parameter]
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                if (_thickness != value || !IsPropDirty("Thickness"))
                {
                    MarkPropDirty("Thickness");
                }
                
                _thickness = value;
            }
        }

        ///<summary>
        ///Returns or sets a mode which defines how outlines are drawn in line-series points and markers as well as other series types.  The default mode is "outline", which means only an outline is drawn.  There are two other modes which are "fill" (when marker's outlines are colored) and colored markers "fill+outline" (which will add fills), and "none" which will draw no outline.
        ///</summary>
        [Parameter]
        public SeriesOutlineMode OutlineMode
        {
            get
            {
                return _outlineMode;
            }
            set
            {
                if (_outlineMode != value || !IsPropDirty("OutlineMode"))
                {
                    MarkPropDirty("OutlineMode");
                }
                
                _outlineMode = value;
            }
        }

        ///<summary>
        ///Returns or sets a mode which defines how outlines are drawn on marker-points and legend elements.  The default mode is "fill", which means outlines are not drawn.
        ///</summary>
        [Parameter]
        public MarkerOutlineMode MarkerOutlineMode
        {
            get
            {
                return _markerOutlineMode;
            }
            set
            {
                if (_markerOutlineMode != value || !IsPropDirty("MarkerOutlineMode"))
                {
                    MarkPropDirty("MarkerOutlineMode");
                }
                
                _markerOutlineMode = value;
            }
        }

        ///<summary>
        ///Returns or sets a mode which defines how fills are drawn on series markers and legend elements.  The default mode is "outline", which means fills are not drawn  for the marker.
        ///</summary>
        [Parameter]
        public MarkerFillMode MarkerFillMode
        {
            get
            {
                return _markerFillMode;
            }
            set
            {
                if (_markerFillMode != value || !IsPropDirty("MarkerFillMode"))
                {
                    MarkPropDirty("MarkerFillMode");
                }
                
                _markerFillMode = value;
            }
        }

        ///<summary>
        ///Returns or sets the opacity of the culor used to fill marker using  {@link markerFillMode}.  The value, 0 is invisible, 1 is opaque, and values between.
        ///</summary>
        [Parameter]
        public double MarkerFillOpacity
        {
            get
            {
                return _markerFillOpacity;
            }
            set
            {
                if (_markerFillOpacity != value || !IsPropDirty("MarkerFillOpacity"))
                {
                    MarkPropDirty("MarkerFillOpacity");
                }
                
                _markerFillOpacity = value;
            }
        }

        ///<summary>
        ///Returns or sets the thickness of outlines for the markers on the Series, if such an outline is used.  The value can be between 0 and 100, and can be overridden per marker by themes.
        ///</summary>
        [Parameter]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                if (_markerThickness != value || !IsPropDirty("MarkerThickness"))
                {
                    MarkPropDirty("MarkerThickness");
                }
                
                _markerThickness = value;
            }
        }

        
        /// <summary>
        /// Returns or sets a comma-separated string of marker types to use for series markers.  The full list can be found in the markerType enumeration.
        /// </summary>
        public  IgbMarkerTypeCollection MarkerTypes 
        {
            get
            {
                // This is created on first read and owned by this chart, so it is never null when
                // read.
                if (_markerTypes == null)
                {
                    _markerTypes = new IgbMarkerTypeCollection(this, "MarkerTypes");
                }
                
                return _markerTypes;
            }
            set
            {
                if (_markerTypes != value || !IsPropDirty("MarkerTypes"))
                {
                    MarkPropDirty("MarkerTypes");
                }
                    
                _markerTypes = value;
            }
            
        }


        ///<summary>
        ///Returns or sets enum value which determines what kind of automatic behaviors are executed in attempt to hide or show markers that would suffer from visual over crowding otherwise.
        ///</summary>
        [Parameter]
        public MarkerAutomaticBehavior MarkerAutomaticBehavior
        {
            get
            {
                return _markerAutomaticBehavior;
            }
            set
            {
                if (_markerAutomaticBehavior != value || !IsPropDirty("MarkerAutomaticBehavior"))
                {
                    MarkPropDirty("MarkerAutomaticBehavior");
                }
                
                _markerAutomaticBehavior = value;
            }
        }

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as fills for markers.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.  If empty, series will default to {@link brushes}.
        ///</summary>
        [Parameter]
        public string MarkerBrushes
        {
            get
            {
                return _markerBrushes;
            }
            set
            {
                if (_markerBrushes != value || !IsPropDirty("MarkerBrushes"))
                {
                    MarkPropDirty("MarkerBrushes");
                }
                
                _markerBrushes = value;
            }
        }

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as outlines for series markers.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.  If empty, series will default to {@link outlines}.
        ///</summary>
        [Parameter]
        public string MarkerOutlines
        {
            get
            {
                return _markerOutlines;
            }
            set
            {
                if (_markerOutlines != value || !IsPropDirty("MarkerOutlines"))
                {
                    MarkPropDirty("MarkerOutlines");
                }
                
                _markerOutlines = value;
            }
        }

        ///<summary>
        ///Returns or sets the maximum number of markers visible on a series at any time, or 0 to show all.  This is useful for filtering markers out so point types look correct.
        ///</summary>
        [Parameter]
        public int MarkerMaxCount
        {
            get
            {
                return _markerMaxCount;
            }
            set
            {
                if (_markerMaxCount != value || !IsPropDirty("MarkerMaxCount"))
                {
                    MarkPropDirty("MarkerMaxCount");
                }
                
                _markerMaxCount = value;
            }
        }

        ///<summary>
        ///Returns or sets the opacity of the culor used to fill series, when in "fill" {@link outlineMode}.  The value, 0 is invisible, 1 is opaque, and values between.
        ///</summary>
        [Parameter]
        public double AreaFillOpacity
        {
            get
            {
                return _areaFillOpacity;
            }
            set
            {
                if (_areaFillOpacity != value || !IsPropDirty("AreaFillOpacity"))
                {
                    MarkPropDirty("AreaFillOpacity");
                }
                
                _areaFillOpacity = value;
            }
        }

        ///<summary>
        ///Returns or sets whether to animate the series updates when related axis ranges are*changed. This only applies to the alignment axes like x-axis for column chart and*y-axis for bar chart. It is false by default.
        ///</summary>
        [Parameter]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                return _animateSeriesWhenAxisRangeChanges;
            }
            set
            {
                if (_animateSeriesWhenAxisRangeChanges != value || !IsPropDirty("AnimateSeriesWhenAxisRangeChanges"))
                {
                    MarkPropDirty("AnimateSeriesWhenAxisRangeChanges");
                }
                
                _animateSeriesWhenAxisRangeChanges = value;
            }
        }

        ///<summary>
        ///Returns or sets a comma-separated string of brushes (or colors) to use as fills for series.  This may be a string starting with FF with 6 additional digits, or a CSS3 color / brush identifier, or one of the {@link fenvavan-theming#color()} functions.
        ///</summary>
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

        ///<summary>
        ///Returns or sets the trendline type to display with the chart.
        ///</summary>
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

        ///<summary>
        ///Returns or sets the thickness of the trendline.
        ///</summary>
        [Parameter]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                if (_trendLineThickness != value || !IsPropDirty("TrendLineThickness"))
                {
                    MarkPropDirty("TrendLineThickness");
                }
                
                _trendLineThickness = value;
            }
        }

        
        /// <summary>
        /// Returns or sets a comma-separated string of trend line types to use for series trend lines.
        /// </summary>
        public  IgbTrendLineTypeCollection TrendLineTypes 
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
                if (_trendLineTypes != value || !IsPropDirty("TrendLineTypes"))
                {
                    MarkPropDirty("TrendLineTypes");
                }
                    
                _trendLineTypes = value;
            }
            
        }


        ///<summary>
        ///Returns or sets trend line legend items should be visible in the main chart {@link igbMsItem#legend}.
        ///</summary>
        [Parameter]
        public virtual bool TrendLineLayerUseLegend
        {
            get
            {
                return _trendLineLayerUseLegend;
            }
            set
            {
                if (_trendLineLayerUseLegend != value || !IsPropDirty("TrendLineLayerUseLegend"))
                {
                    MarkPropDirty("TrendLineLayerUseLegend");
                }
                
                _trendLineLayerUseLegend = value;
            }
        }

        ///<summary>
        ///Returns or sets whether to draw the grid lines aligned to pixel.
        ///</summary>
        [Parameter]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return _alignsGridLinesToPixels;
            }
            set
            {
                if (_alignsGridLinesToPixels != value || !IsPropDirty("AlignsGridLinesToPixels"))
                {
                    MarkPropDirty("AlignsGridLinesToPixels");
                }
                
                _alignsGridLinesToPixels = value;
            }
        }

        ///<summary>
        ///Returns or sets margin on the left edge of the {@link igbMsItem#plotAreaQualifiedName}
        ///</summary>
        [Parameter]
        public double PlotAreaMarginLeft
        {
            get
            {
                return _plotAreaMarginLeft;
            }
            set
            {
                if (_plotAreaMarginLeft != value || !IsPropDirty("PlotAreaMarginLeft"))
                {
                    MarkPropDirty("PlotAreaMarginLeft");
                }
                
                _plotAreaMarginLeft = value;
            }
        }

        ///<summary>
        ///Returns or sets margin on the top edge of the {@link igbMsItem#plotAreaQualifiedName}
        ///</summary>
        [Parameter]
        public double PlotAreaMarginTop
        {
            get
            {
                return _plotAreaMarginTop;
            }
            set
            {
                if (_plotAreaMarginTop != value || !IsPropDirty("PlotAreaMarginTop"))
                {
                    MarkPropDirty("PlotAreaMarginTop");
                }
                
                _plotAreaMarginTop = value;
            }
        }

        ///<summary>
        ///Returns or sets margin on the right edge of the {@link igbMsItem#plotAreaQualifiedName}
        ///</summary>
        [Parameter]
        public double PlotAreaMarginRight
        {
            get
            {
                return _plotAreaMarginRight;
            }
            set
            {
                if (_plotAreaMarginRight != value || !IsPropDirty("PlotAreaMarginRight"))
                {
                    MarkPropDirty("PlotAreaMarginRight");
                }
                
                _plotAreaMarginRight = value;
            }
        }

        ///<summary>
        ///Returns or sets margin on the bottom edge of the {@link igbMsItem#plotAreaQualifiedName}
        ///</summary>
        [Parameter]
        public double PlotAreaMarginBottom
        {
            get
            {
                return _plotAreaMarginBottom;
            }
            set
            {
                if (_plotAreaMarginBottom != value || !IsPropDirty("PlotAreaMarginBottom"))
                {
                    MarkPropDirty("PlotAreaMarginBottom");
                }
                
                _plotAreaMarginBottom = value;
            }
        }

        ///<summary>
        ///Returns or sets dismiss highlight delay in milliseconds.
        ///</summary>
        [Parameter]
        public int HighlightingDismissDelayMilliseconds
        {
            get
            {
                return _highlightingDismissDelayMilliseconds;
            }
            set
            {
                if (_highlightingDismissDelayMilliseconds != value || !IsPropDirty("HighlightingDismissDelayMilliseconds"))
                {
                    MarkPropDirty("HighlightingDismissDelayMilliseconds");
                }
                
                _highlightingDismissDelayMilliseconds = value;
            }
        }

        ///<summary>
        ///Returns or sets dismiss focus delay in milliseconds.
        ///</summary>
        [Parameter]
        public int FocusDismissDelayMilliseconds
        {
            get
            {
                return _focusDismissDelayMilliseconds;
            }
            set
            {
                if (_focusDismissDelayMilliseconds != value || !IsPropDirty("FocusDismissDelayMilliseconds"))
                {
                    MarkPropDirty("FocusDismissDelayMilliseconds");
                }
                
                _focusDismissDelayMilliseconds = value;
            }
        }

        ///<summary>
        ///Returns or sets dismiss selection delay in milliseconds.
        ///</summary>
        [Parameter]
        public int SelectionDismissDelayMilliseconds
        {
            get
            {
                return _selectionDismissDelayMilliseconds;
            }
            set
            {
                if (_selectionDismissDelayMilliseconds != value || !IsPropDirty("SelectionDismissDelayMilliseconds"))
                {
                    MarkPropDirty("SelectionDismissDelayMilliseconds");
                }
                
                _selectionDismissDelayMilliseconds = value;
            }
        }

        ///<summary>
        ///Returns or sets a mode which can be used to compute the margin outside of the plot area in case there's non-visible axes or axis labels or ticks. For example Individual, ExtendedWithSeriesMargin, Extended or None.
        ///</summary>
        [Parameter]
        public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
        {
            get
            {
                return _computedPlotAreaMarginMode;
            }
            set
            {
                if (_computedPlotAreaMarginMode != value || !IsPropDirty("ComputedPlotAreaMarginMode"))
                {
                    MarkPropDirty("ComputedPlotAreaMarginMode");
                }
                
                _computedPlotAreaMarginMode = value;
            }
        }

        ///<summary>
        ///Returns or sets the horizontal margin-size computing mode to be used by {@link igbMsItem#computedPlotAreaMarginMode} if it's set to EXTENDED and the corresponding axis is visible.
        ///</summary>
        [Parameter]
        public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
        {
            get
            {
                return _seriesPlotAreaMarginHorizontalMode;
            }
            set
            {
                if (_seriesPlotAreaMarginHorizontalMode != value || !IsPropDirty("SeriesPlotAreaMarginHorizontalMode"))
                {
                    MarkPropDirty("SeriesPlotAreaMarginHorizontalMode");
                }
                
                _seriesPlotAreaMarginHorizontalMode = value;
            }
        }

        ///<summary>
        ///Returns or sets the vertical margin-size computing mode to be used by {@link igbMsItem#computedPlotAreaMarginMode} if it's set to EXTENDED and the corresponding axis is visible.
        ///</summary>
        [Parameter]
        public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
        {
            get
            {
                return _seriesPlotAreaMarginVerticalMode;
            }
            set
            {
                if (_seriesPlotAreaMarginVerticalMode != value || !IsPropDirty("SeriesPlotAreaMarginVerticalMode"))
                {
                    MarkPropDirty("SeriesPlotAreaMarginVerticalMode");
                }
                
                _seriesPlotAreaMarginVerticalMode = value;
            }
        }

        ///<summary>
        ///Whether to switch series highlighting and selection to single or multi series mode.
        ///</summary>
        [Parameter]
        public SeriesHighlightingMode HighlightingMode
        {
            get
            {
                return _highlightingMode;
            }
            set
            {
                if (_highlightingMode != value || !IsPropDirty("HighlightingMode"))
                {
                    MarkPropDirty("HighlightingMode");
                }
                
                _highlightingMode = value;
            }
        }
    }
}
