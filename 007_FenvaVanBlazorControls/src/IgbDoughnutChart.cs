using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a circular chart where the data is big enough that it widens the chart outwards from the center of the chart.
    /// </summary>
    public class IgbDoughnutChart : BaseRendererControl
    {
        #region Members
        /// <summary>
        /// Keeps ContentSeries, ActualSeries and _allSeries in step with Series.
        /// </summary>
        CollectionAdapter<IgbRingSeriesBase, IgbRingSeriesBase> _seriesAdapter;
        IgbRingSeriesCollection _allSeries;
        IgbRingSeriesCollection _contentSeries;
        IgbRingSeriesCollection _actualSeries;
        #endregion

        /// <summary>
        /// Parent type name reported by this control. Changing it changes the identifier this
        /// control reports.
        /// </summary>
        protected override string ParentTypeName
        {
            get { return "DoughnutChartParent"; }
        }

        /// <summary>
        /// Gets the <c>IgbRingSeriesCollection</c> object containing the XAML-set series
        /// </summary>
        public IgbRingSeriesCollection ContentSeries
        {
            // Created on first read, so callers never get null.
            get
            {
                if (_contentSeries == null)
                {
                    _contentSeries = new IgbRingSeriesCollection(this, "Series");
                }

                return _contentSeries;
            }
        }

        /// <summary>
        /// Gets the <c>IgbRingSeriesCollection</c> object containing the actually used series
        /// </summary>
        public IgbRingSeriesCollection ActualSeries
        {

            // Created on first read. This is the collection that SerializeCore sends as "series".
            get
            {
                if (_actualSeries == null)
                {
                    _actualSeries = new IgbRingSeriesCollection(this, "Series");
                }

                return _actualSeries;
            }
        }

        /// <summary>
        /// Gets the type name of the control.
        /// </summary>
        public override string Type
        {
            // Control type name reported by this control.
            get { return "DoughnutChart"; }
        }

        protected override void EnsureModulesLoaded()
        {
            // Registers the doughnut chart module at most once per IgBlazor instance. Later
            // controls see the load request and skip registration.
            if (!IgbDoughnutChartModule.IsLoadRequested(IgBlazor))
            {
                IgbDoughnutChartModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Events from this control are queued by default.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        public IgbDoughnutChart() : base()
        {
            OnCreatedIgbDoughnutChart();
        }

        /// <summary>
        /// Order matters. _allSeries must exist before the adapter is built, and reading
        /// ContentSeries, ActualSeries and Series here creates those lazily, so none of them is
        /// null when the adapter receives them.
        /// </summary>
        private void OnCreatedIgbDoughnutChart()
        {
            _allSeries = new IgbRingSeriesCollection(this, "Series");
            // Series items pass through unchanged through the identity selector, and the add and
            // remove callbacks do nothing, so the adapter only keeps ContentSeries, ActualSeries
            // and _allSeries in step.
            _seriesAdapter = new CollectionAdapter<IgbRingSeriesBase, IgbRingSeriesBase>(ContentSeries, ActualSeries, _allSeries, (s) => s, (s) => { }, (s) => { }, null);
            // From here on, changes made to Series reach the adapter. Replacing Series through its
            // protected setter swaps the field, but this subscription stays on the collection that
            // existed at construction.
            _seriesAdapter.SubcribeToManual(Series);
        }


        private bool _allowSliceSelection;

        /// <summary>
        /// Gets or sets whether slices can be selected.
        /// </summary>
        [Parameter]
        public bool AllowSliceSelection
        {
            get
            {
                return this._allowSliceSelection;
            }
            set
            {
                // Marks the property dirty on any assignment unless it is already dirty with the
                // same value, so it is always dirty afterwards. This makes an explicit false or 0
                // reach the renderer even though it equals the backing field's default and would
                // otherwise look unchanged.
                if (_allowSliceSelection != value || !IsPropDirty("AllowSliceSelection"))
                {
                    MarkPropDirty("AllowSliceSelection");
                }
                // The field is written after the dirty mark. SerializeCore reads the field, so
                // both must be done before the next serialization for the new value to be sent.
                _allowSliceSelection = value;
            }
        }

        private bool _isSurfaceInteractionDisabled;

        /// <summary>
        /// Gets or sets whether surface interactions are disabled. This disables the default hover and click behaviors.
        /// </summary>
        [Parameter]
        public bool IsSurfaceInteractionDisabled
        {
            get
            {
                return this._isSurfaceInteractionDisabled;
            }
            set
            {
                if (_isSurfaceInteractionDisabled != value || !IsPropDirty("IsSurfaceInteractionDisabled"))
                {
                    MarkPropDirty("IsSurfaceInteractionDisabled");
                }
                _isSurfaceInteractionDisabled = value;
            }
        }

        private bool _allowSliceExplosion;

        /// <summary>
        /// Gets or sets whether slices can be exploded. Exploding a slice means it protrudes outwards from the center of the chart.
        /// </summary>
        [Parameter]
        public bool AllowSliceExplosion
        {
            get
            {
                return this._allowSliceExplosion;
            }
            set
            {
                if (_allowSliceExplosion != value || !IsPropDirty("AllowSliceExplosion"))
                {
                    MarkPropDirty("AllowSliceExplosion");
                }
                _allowSliceExplosion = value;
            }
        }

        IgbRingSeriesCollection _series;

        /// <summary>
        /// Whatever collection is passed in is discarded; the output is always ActualSeries.
        /// </summary>
        private void GetSerializableSeries(ref IgbRingSeriesCollection value)
        {


            value = this.ActualSeries;
        }

        /// <summary>
        /// Gets the collection that contains the series that will be added when doing chart.series() call
        /// These series serve purely as a container for style properties for the actual series that will be plotted
        /// </summary>
        public IgbRingSeriesCollection Series
        {
            // Created on first read. The constructor reads it, so it exists before any caller sees
            // it.
            get
            {
                if (_series == null)
                {
                    _series = new IgbRingSeriesCollection(this, "Series");
                }

                return _series;
            }
            protected set
            {
                // Reassigning Series marks it dirty even if the same collection is assigned again.
                if (_series != value || !IsPropDirty("Series"))
                {
                    MarkPropDirty("Series");
                }
                _series = value;
            }
        }

        private double _innerExtent;

        /// <summary>
        /// Gets or sets the ratio between the size of the hole and the size of the chart core. 
        /// A value of 0.0 removes the hole and a value of 1.0 removes the chart core.
        /// </summary>
        [Parameter]
        public double InnerExtent
        {
            get
            {
                return this._innerExtent;
            }
            set
            {
                if (_innerExtent != value || !IsPropDirty("InnerExtent"))
                {
                    MarkPropDirty("InnerExtent");
                }
                _innerExtent = value;
            }
        }

        private string _selectedSliceFill;

        /// <summary>
        /// Gets or sets the fill used for selected slices.
        /// </summary>
        [Parameter]
        public string SelectedSliceFill
        {
            get
            {
                return this._selectedSliceFill;
            }
            set
            {
                if (_selectedSliceFill != value || !IsPropDirty("SelectedSliceFill"))
                {
                    MarkPropDirty("SelectedSliceFill");
                }
                _selectedSliceFill = value;
            }
        }

        private string _selectedSliceStroke;

        /// <summary>
        /// Gets or sets the stroke used for selected slices.
        /// </summary>
        [Parameter]
        public string SelectedSliceStroke
        {
            get
            {
                return this._selectedSliceStroke;
            }
            set
            {
                if (_selectedSliceStroke != value || !IsPropDirty("SelectedSliceStroke"))
                {
                    MarkPropDirty("SelectedSliceStroke");
                }
                _selectedSliceStroke = value;
            }
        }

        private double _selectedSliceStrokeThickness;

        /// <summary>
        /// Gets or sets the stroke thickness used for selected slices.
        /// </summary>
        [Parameter]
        public double SelectedSliceStrokeThickness
        {
            get
            {
                return this._selectedSliceStrokeThickness;
            }
            set
            {
                if (_selectedSliceStrokeThickness != value || !IsPropDirty("SelectedSliceStrokeThickness"))
                {
                    MarkPropDirty("SelectedSliceStrokeThickness");
                }
                _selectedSliceStrokeThickness = value;
            }
        }

        private double _selectedSliceOpacity;

        /// <summary>
        /// Gets or sets the opacity used for selected slices.
        /// </summary>
        [Parameter]
        public double SelectedSliceOpacity
        {
            get
            {
                return this._selectedSliceOpacity;
            }
            set
            {
                if (_selectedSliceOpacity != value || !IsPropDirty("SelectedSliceOpacity"))
                {
                    MarkPropDirty("SelectedSliceOpacity");
                }
                _selectedSliceOpacity = value;
            }
        }

        private double _pixelScalingRatio;

        /// <summary>
        /// Gets or sets the pixel size used for rendering in pixels unit.[[Scaling in FenvaVan for Blazor Charts and Gauges|Scaling in Charts and Gauges Topic]]
        /// </summary>
        [Parameter]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                if (_pixelScalingRatio != value || !IsPropDirty("PixelScalingRatio"))
                {
                    MarkPropDirty("PixelScalingRatio");
                }
                _pixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Sent as its own "actualPixelScalingRatio" property, separate from PixelScalingRatio.
        /// </summary>
        private double _actualPixelScalingRatio;

        /// <summary>
        /// Gets or sets the pixel size used for rendering in pixels unit.[[Scaling in FenvaVan for Blazor Charts and Gauges|Scaling in Charts and Gauges Topic]]
        /// </summary>
        [Parameter]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                if (_actualPixelScalingRatio != value || !IsPropDirty("ActualPixelScalingRatio"))
                {
                    MarkPropDirty("ActualPixelScalingRatio");
                }
                _actualPixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Returns a named element.
        /// </summary>
        /// <param name="name">The element name to look for.</param>
        /// <returns>The requested element or null.</returns>
        public override object FindByName(string name)
        {
            // Names known to the base control take precedence over series names.
            var baseNamed = base.FindByName(name);
            if (baseNamed != null)
            {
                return baseNamed;
            }

            // Only the Series collection is searched, and only if it was already created, so a
            // lookup never allocates it. ContentSeries and ActualSeries are not searched here.
            if (_series != null && _series.HasName(name))
            {
                return _series.FindByName(name);
            }
            return null;
        }

        /// <summary>
        /// Provides a container for the chart. This method is used primarily for external renderers and for overriding the default SVG container. This method is a synchronous operation.
        /// </summary>
        /// <param name="container">The container.</param>
        public async Task ProvideContainerAsync(object container)
        {
            // The container is sent as a single "Json" argument.
            await this.InvokeMethod("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Provides a container for the chart. This method is used primarily for external renderers and for overriding the default SVG container. This method is a synchronous operation.
        /// </summary>
        /// <param name="container">The container.</param>
        public void ProvideContainer(object container)
        {
            this.InvokeMethodSync("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Notifies the chart that the control has been resized and requires redrawing/layout of the chart elements. This method is a synchronous operation.
        /// </summary>

        public async Task NotifyResizedAsync()
        {
            // Takes no arguments, so both arrays are empty.
            await this.InvokeMethod("notifyResized", new object[0], new string[0], null);
        }

        /// <summary>
        /// Notifies the chart that the control has been resized and requires redrawing/layout of the chart elements. This method is a synchronous operation.
        /// </summary>

        public void NotifyResized()
        {
            this.InvokeMethodSync("notifyResized", new object[0], new string[0], null);
        }

        /// <summary>
        /// Returns the actual internal container ID. This method allows developers to get the ID of the internal SVG element used by the chart to use for external scripting and interop purposes.
        /// </summary>
        public async Task<string> GetContainerIDAsync()
        {
            // The raw interop result is converted with ReturnToString. The sync overload below
            // does the same.
            object __retVal = await this.InvokeMethod("getContainerID", new object[0], new string[0], null);
            return ReturnToString(__retVal);
        }

        /// <summary>
        /// Returns the actual internal container ID. This method allows developers to get the ID of the internal SVG element used by the chart to use for external scripting and interop purposes.
        /// </summary>
        public string GetContainerID()
        {
            object __retVal = this.InvokeMethodSync("getContainerID", new object[0], new string[0], null);
            return ReturnToString(__retVal);
        }

        /// <summary>
        /// Returns the center of the circular chart in pixels.
        /// </summary>
        public async Task<Point> GetCenterCoordinatesAsync()
        {
            // The raw result is read as a JSON point. Both overloads must use JsonToPoint so they
            // return the same shape.
            object __retVal = await this.InvokeMethod("getCenterCoordinates", new object[0], new string[0], null);
            return JsonToPoint(__retVal);
        }

        /// <summary>
        /// Returns the center of the circular chart in pixels.
        /// </summary>
        public Point GetCenterCoordinates()
        {
            object __retVal = this.InvokeMethodSync("getCenterCoordinates", new object[0], new string[0], null);
            return JsonToPoint(__retVal);
        }

        /// <summary>
        /// Returns the computed radius of the hole in percentages.
        /// </summary>
        public async Task<double> GetHoleRadiusAsync()
        {
            // The result is a percentage, not pixels, and is read with ReturnToDouble.
            object __retVal = await this.InvokeMethod("getHoleRadius", new object[0], new string[0], null);
            return ReturnToDouble(__retVal);
        }

        /// <summary>
        /// Returns the computed radius of the hole in percentages.
        /// </summary>
        public double GetHoleRadius()
        {
            object __retVal = this.InvokeMethodSync("getHoleRadius", new object[0], new string[0], null);
            return ReturnToDouble(__retVal);
        }

        /// <summary>
        /// Update the chart and its members - used to run any data column polling and rerender the chart.
        /// </summary>

        public async Task FlushAsync()
        {
            // Takes no arguments. The renderer performs the update itself.
            await this.InvokeMethod("flush", new object[0], new string[0], null);
        }

        /// <summary>
        /// Update the chart and its members - used to run any data column polling and rerender the chart.
        /// </summary>

        public void Flush()
        {
            this.InvokeMethodSync("flush", new object[0], new string[0], null);
        }

        /// <summary>
        /// Exports the serialized JSON format for all visual data representing the chart state.
        /// </summary>
        public async Task<string> ExportSerializedVisualDataAsync()
        {
            // Returns the renderer's serialized visual data as a string, unparsed.
            object __retVal = await this.InvokeMethod("exportSerializedVisualData", new object[0], new string[0], null);
            return ReturnToString(__retVal);
        }

        /// <summary>
        /// Exports the serialized JSON format for all visual data representing the chart state.
        /// </summary>
        public string ExportSerializedVisualData()
        {
            object __retVal = this.InvokeMethodSync("exportSerializedVisualData", new object[0], new string[0], null);
            return ReturnToString(__retVal);
        }

        /// <summary>
        /// Notifies the chart that a new item was inserted into a watched collection. For example when we use a source of a series that is a List we can call notifyInsertItem to let the component know that a change was made.
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>
        /// <param name="index">
        /// The location of the change.
        /// </param>
        /// <param name="newItem">
        /// The new item.
        /// </param>

        public async Task NotifyInsertItemAsync(object source_, int index, object newItem)
        {
            // The type list runs parallel to the argument list: objects go through ObjectToParam
            // as "Json" and the index as "Number". Both arrays must keep the same length and
            // order.
            await this.InvokeMethod("notifyInsertItem", new object[] { ObjectToParam(source_), index, ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        /// <summary>
        /// Notifies the chart that a new item was inserted into a watched collection. For example when we use a source of a series that is a List we can call notifyInsertItem to let the component know that a change was made.
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>
        /// <param name="index">
        /// The location of the change.
        /// </param>
        /// <param name="newItem">
        /// The new item.
        /// </param>

        public void NotifyInsertItem(object source_, int index, object newItem)
        {
            // Must send the same method name, arguments and type list as NotifyInsertItemAsync so
            // both forms behave alike.
            this.InvokeMethodSync("notifyInsertItem", new object[] { ObjectToParam(source_), index, ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json" }, null);
        }
        /// <summary>
        /// Notifies the chart that an item was changed in a watched collection. For example when we use a source of a series that is a List we can call this method to let the component know that a change was made.
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>
        /// <param name="index">
        /// The location of the change.
        /// </param>
        /// <param name="oldItem">
        /// The old item.
        /// </param>
        /// <param name="newItem">
        /// The new item.
        /// </param>

        public async Task NotifySetItemAsync(object source_, int index, object oldItem, object newItem)
        {
            // Four arguments paired with four type tags. The index is the only "Number" entry.
            await this.InvokeMethod("notifySetItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json", "Json" }, null);
        }

        /// <summary>
        /// Notifies the chart that an item was changed in a watched collection. For example when we use a source of a series that is a List we can call this method to let the component know that a change was made.
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>
        /// <param name="index">
        /// The location of the change.
        /// </param>
        /// <param name="oldItem">
        /// The old item.
        /// </param>
        /// <param name="newItem">
        /// The new item.
        /// </param>

        public void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            this.InvokeMethodSync("notifySetItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json", "Json" }, null);
        }
        /// <summary>
        /// Notifies the chart that the collection was cleared. For example when we use a source of a series that is a List we can call this method to let the component know that a change was made..
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>

        public async Task NotifyClearItemsAsync(object source_)
        {
            // Passes only the source, since a clear has no index or item.
            await this.InvokeMethod("notifyClearItems", new object[] { ObjectToParam(source_) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Notifies the chart that the collection was cleared. For example when we use a source of a series that is a List we can call this method to let the component know that a change was made..
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>

        public void NotifyClearItems(object source_)
        {
            this.InvokeMethodSync("notifyClearItems", new object[] { ObjectToParam(source_) }, new string[] { "Json" }, null);
        }
        /// <summary>
        /// Notifies the chart that an item was removed from a watched collection. For example when we use a source of a series that is a List we can call this method to let the component know that a change was made.
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>
        /// <param name="index">
        /// The location of the change.
        /// </param>
        /// <param name="oldItem">
        /// The old item.
        /// </param>

        public async Task NotifyRemoveItemAsync(object source_, int index, object oldItem)
        {
            // The same layout as notifyInsertItem, except that the removed item is passed instead
            // of the new one.
            await this.InvokeMethod("notifyRemoveItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        /// <summary>
        /// Notifies the chart that an item was removed from a watched collection. For example when we use a source of a series that is a List we can call this method to let the component know that a change was made.
        /// </summary>
        /// <param name="source_">
        /// The data source.
        /// </param>
        /// <param name="index">
        /// The location of the change.
        /// </param>
        /// <param name="oldItem">
        /// The old item.
        /// </param>

        public void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            this.InvokeMethodSync("notifyRemoveItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem) }, new string[] { "Json", "Number", "Json" }, null);
        }

        string _sliceClickRef;
        string _sliceClickScript;

        /// <summary>
        /// Gets or sets an event that fires when a slice is clicked.
        /// </summary>
        [Parameter]
        public string SliceClickScript
        {
            get
            {
                return _sliceClickScript;
            }
            set
            {
                // The script string is handed to OnRefChanged as the ref value, and the resolved
                // name replaces _sliceClickRef. A later SliceClick assignment overwrites the same
                // ref, so whichever is set last wins.
                this.OnRefChanged("SliceClick", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _sliceClickRef = refName;
                    MarkPropDirty("SliceClickRef");
                });
            }
        }

        /// <summary>
        /// Null means no handler. The getter maps null to Empty.
        /// </summary>
        EventCallback<IgbSliceClickEventArgs>? _sliceClick = null;

        /// <summary>
        /// Gets or sets an event that fires when a slice is clicked.
        /// </summary>
        [Parameter]
        public EventCallback<IgbSliceClickEventArgs> SliceClick
        {
            get
            {
                if (_sliceClick == null)
                    return EventCallback<IgbSliceClickEventArgs>.Empty;
                else
                    return _sliceClick.Value;
            }
            set
            {
                // Blazor passes parameters again on every parent render. An Empty callback means
                // "no handler" and takes the clearing branch, and any other value is compared
                // first so the same callback is not registered twice.
                if (!value.Equals(EventCallback<IgbSliceClickEventArgs>.Empty))
                {
                    // The comparison uses the shared eventCallbacksCache. Only a callback that
                    // differs from the stored one re-registers the handler and re-marks
                    // SliceClickRef.
                    if (!CompareEventCallbacks<EventCallback<IgbSliceClickEventArgs>?>(value, _sliceClick, ref eventCallbacksCache))
                    {
                        this._sliceClick = value;
                        this.SetHandler<IgbSliceClickEventArgs>(this.Name, "SliceClick", value, (str) => { });
                        // The "event:::SliceClick" ref routes the renderer's slice click to the
                        // .NET handler set just above. The callback stores the resolved ref name
                        // and marks it dirty so SerializeCore sends it.
                        this.OnRefChanged("SliceClick", null, "event:::SliceClick", true, false, (refName, oldValue, newValue) =>
                        {
                            _sliceClickRef = refName;
                            MarkPropDirty("SliceClickRef");
                        });
                    }
                }
                else
                {
                    // Clearing resets the stored callback, removes the handler and sends a null
                    // sliceClickRef, so the renderer stops raising clicks to .NET.
                    _sliceClick = null;
                    this.SetHandler<IgbSliceClickEventArgs>(Name, "SliceClick", null, null);
                    this.OnRefChanged("SliceClick", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _sliceClickRef = null;
                        MarkPropDirty("SliceClickRef");
                    });
                }
            }
        }

        string _holeDimensionsChangedRef;
        string _holeDimensionsChangedScript;

        /// <summary>
        /// Gets or sets an event that fires when the size of the hole has changed.
        /// </summary>
        [Parameter]
        public string HoleDimensionsChangedScript
        {
            get
            {
                return _holeDimensionsChangedScript;
            }
            set
            {
                // The script string becomes the ref value. A later HoleDimensionsChanged
                // assignment replaces the same ref.
                this.OnRefChanged("HoleDimensionsChanged", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _holeDimensionsChangedRef = refName;
                    MarkPropDirty("HoleDimensionsChangedRef");
                });
            }
        }

        /// <summary>
        /// Null means no handler. The getter maps null to Empty.
        /// </summary>
        EventCallback<IgbHoleDimensionsChangedEventArgs>? _holeDimensionsChanged = null;

        /// <summary>
        /// Gets or sets an event that fires when the size of the hole has changed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbHoleDimensionsChangedEventArgs> HoleDimensionsChanged
        {
            get
            {
                if (_holeDimensionsChanged == null)
                    return EventCallback<IgbHoleDimensionsChangedEventArgs>.Empty;
                else
                    return _holeDimensionsChanged.Value;
            }
            set
            {
                // Same pattern as SliceClick. Empty clears the handler and the ref, and only a
                // callback that differs from the stored one re-registers.
                if (!value.Equals(EventCallback<IgbHoleDimensionsChangedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbHoleDimensionsChangedEventArgs>?>(value, _holeDimensionsChanged, ref eventCallbacksCache))
                    {
                        this._holeDimensionsChanged = value;
                        this.SetHandler<IgbHoleDimensionsChangedEventArgs>(this.Name, "HoleDimensionsChanged", value, (str) => { });
                        // The "event:::HoleDimensionsChanged" ref ties the renderer's hole size
                        // notifications to the .NET handler registered above.
                        this.OnRefChanged("HoleDimensionsChanged", null, "event:::HoleDimensionsChanged", true, false, (refName, oldValue, newValue) =>
                        {
                            _holeDimensionsChangedRef = refName;
                            MarkPropDirty("HoleDimensionsChangedRef");
                        });
                    }
                }
                else
                {
                    // Sends a null holeDimensionsChangedRef so the renderer stops forwarding hole
                    // size changes.
                    _holeDimensionsChanged = null;
                    this.SetHandler<IgbHoleDimensionsChangedEventArgs>(Name, "HoleDimensionsChanged", null, null);
                    this.OnRefChanged("HoleDimensionsChanged", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _holeDimensionsChangedRef = null;
                        MarkPropDirty("HoleDimensionsChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Only properties marked dirty since the last pass are written, so a value assigned once
        /// is not re-sent unless it is assigned again. Base properties go first. The renderer names
        /// here are camelCase and must keep matching the strings used in the setters' MarkPropDirty
        /// calls through IsPropDirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("AllowSliceSelection")) ser.AddBooleanProp("allowSliceSelection", this._allowSliceSelection);
            if (IsPropDirty("IsSurfaceInteractionDisabled")) ser.AddBooleanProp("isSurfaceInteractionDisabled", this._isSurfaceInteractionDisabled);
            if (IsPropDirty("AllowSliceExplosion")) ser.AddBooleanProp("allowSliceExplosion", this._allowSliceExplosion);
            // The dirty flag belongs to "Series", but the collection written is ActualSeries, not
            // the _series field, because GetSerializableSeries replaces the reference. Assigning
            // Series therefore resends whatever ActualSeries holds at serialization time.
            if (IsPropDirty("Series"))
            {
                IgbRingSeriesCollection serSeries = this._series;
                GetSerializableSeries(ref serSeries);
                ser.AddCollectionProp<IgbRingSeriesBase>("series", serSeries);
            }
            if (IsPropDirty("InnerExtent")) ser.AddNumberProp("innerExtent", this._innerExtent);
            if (IsPropDirty("SelectedSliceFill")) ser.AddStringProp("selectedSliceFill", this._selectedSliceFill);
            if (IsPropDirty("SelectedSliceStroke")) ser.AddStringProp("selectedSliceStroke", this._selectedSliceStroke);
            if (IsPropDirty("SelectedSliceStrokeThickness")) ser.AddNumberProp("selectedSliceStrokeThickness", this._selectedSliceStrokeThickness);
            if (IsPropDirty("SelectedSliceOpacity")) ser.AddNumberProp("selectedSliceOpacity", this._selectedSliceOpacity);
            if (IsPropDirty("SliceClickRef")) ser.AddStringProp("sliceClickRef", this._sliceClickRef);
            if (IsPropDirty("HoleDimensionsChangedRef")) ser.AddStringProp("holeDimensionsChangedRef", this._holeDimensionsChangedRef);
            if (IsPropDirty("PixelScalingRatio")) ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio);
            if (IsPropDirty("ActualPixelScalingRatio")) ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio);
            if (IsPropDirty("SliceClickRef")) ser.AddStringProp("sliceClickRef", this._sliceClickRef);
            if (IsPropDirty("HoleDimensionsChangedRef")) ser.AddStringProp("holeDimensionsChangedRef", this._holeDimensionsChangedRef);
        }
    }
}
