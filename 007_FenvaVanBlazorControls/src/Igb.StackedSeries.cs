using System;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Linq;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents Base for a component which can contain multi-fragment series.
    /// </summary>
    public class IgbStackedSeriesBase : IgbCategorySeries
    {
        /// <summary>
        /// Links three collections: the template series (ContentSeries), the series the renderer
        /// actually gets (ActualSeries), and a combined list. The mapping is identity and the add
        /// and remove callbacks do nothing.
        /// </summary>
        private CollectionAdapter<IgbStackedFragmentSeries, IgbStackedFragmentSeries> _seriesAdapter;
        private IgbStackedSeriesCollection _allSeries;
        private IgbStackedSeriesCollection _contentSeries;
        private IgbStackedSeriesCollection _actualSeries;
        private IgbStackedSeriesCollection _series;
        private bool _autoGenerateSeries;
        private bool _reverseLegendOrder;
        private string _seriesCreatedRef;

        /// <summary>
        /// Gets the name of the parent for this type
        /// </summary>
        protected override string ParentTypeName => "StackedSeriesBaseParent";

        /// <summary>
        /// Gets the content/template series.
        /// </summary>
        public IgbStackedSeriesCollection ContentSeries => _contentSeries ??= new IgbStackedSeriesCollection(this, "Series");

        /// <summary>
        /// Gets the actual series.
        /// </summary>
        public IgbStackedSeriesCollection ActualSeries => _actualSeries ??= new IgbStackedSeriesCollection(this, "Series");

        /// <summary>
        /// Gets the type of this component.
        /// </summary>
        public override string Type => "StackedSeriesBase";

        /// <summary>
        /// Creates a new instance of the <see cref="IgbStackedSeriesBase"/> class.
        /// </summary>
        public IgbStackedSeriesBase()
        {
            // Builds the combined collection and adapter at construction, so they exist before any
            // parameter is applied.
            OnCreatedIgbStackedSeriesBase();
        }

        private void OnCreatedIgbStackedSeriesBase()
        {
            _allSeries = new IgbStackedSeriesCollection(this, "Series");
            _seriesAdapter = new CollectionAdapter<IgbStackedFragmentSeries, IgbStackedFragmentSeries>(ContentSeries, ActualSeries, _allSeries, s => s, s => {}, s => {}, null);
            // Reading Series here creates _series lazily. The adapter subscribes to that instance
            // only; a collection assigned later through the setter is not the one it watches.
            _seriesAdapter.SubcribeToManual(Series);
        }

        /// <summary>
        /// Ignores the incoming value and substitutes ActualSeries, so serialization always sends
        /// the adapter's output and never the raw Series collection.
        /// </summary>
        private void GetSerializableSeries(ref IgbStackedSeriesCollection value)
        {
            value = ActualSeries;
        }
        /// <summary>
        /// Get or sets the series in the component.
        /// </summary>
        public IgbStackedSeriesCollection Series
        {
            get
            {
                if (_series == null)
                {
                    _series = new IgbStackedSeriesCollection(this, "Series");
                }
                return _series;
            }
            set
            {
                // The property is marked dirty whenever it is not yet dirty, even when the same
                // instance is assigned again. The next serialization therefore resends it.
                if (_series != value || !IsPropDirty("Series"))
                {
                    MarkPropDirty("Series");
                }
                _series = value;

            }
        }

        /// <summary>
        /// Gets/sets whether the chart should automatically create series from its data
        /// </summary>
        [Parameter]
        public bool AutoGenerateSeries
        {
            get
            {
                return _autoGenerateSeries;
            }
            set
            {
                // Same dirty rule as Series: a repeated value still marks the property dirty once.
                if (_autoGenerateSeries != value || !IsPropDirty("AutoGenerateSeries"))
                {
                    MarkPropDirty("AutoGenerateSeries");
                }
                _autoGenerateSeries = value;
            }
        }

        /// <summary>
        /// Gets/sets whether the resulting legend items should be in reversed order.
        /// </summary>
        [Parameter]
        public bool ReverseLegendOrder
        {
            get
            {
                return _reverseLegendOrder;
            }
            set
            {
                if (_reverseLegendOrder != value || !IsPropDirty("ReverseLegendOrder"))
                {
                    MarkPropDirty("ReverseLegendOrder");
                }
                _reverseLegendOrder = value;
            }
        }

        /// <summary>
        /// Performs a lookup for an object (component or model) with the specified name 
        /// </summary>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            // Checks _series rather than Series, so a lookup never creates the collection. HasName
            // guards FindByName against names the collection does not hold.
            if (_series != null && _series.HasName(name))
            {
                return _series.FindByName(name);
            }
            return null;
        }


        /// <summary>
        /// This API will recalculate selected indexed properties on all affected series including value range (MinimumValue, MaximumValue)
        /// </summary>
        public override async System.Threading.Tasks.Task NotifyIndexedPropertiesChangedAsync()
        {
              // No arguments: empty value and type arrays, no target.
              await InvokeMethod("notifyIndexedPropertiesChanged", new object[0], new string[0], null);
        }


        /// <summary>
        /// This API will recalculate selected indexed properties on all affected series including value range (MinimumValue, MaximumValue)
        /// </summary>
        public override void NotifyIndexedPropertiesChanged()
        {
              InvokeMethodSync("notifyIndexedPropertiesChanged", new object[0], new string[0], null);
        }


        /// <summary>
        /// Experimental API to "simulate" a mouse hover event at coordinates relative to its renderer element.
        /// This simulates hover on the series only but not any tooltips/markers. Marker and tooltip hover is more
        /// naturally handled by the browser itself when the actual mouse is hovering at the right place.
        /// This event is more suitable for highlighting things or exploring the data anchored to the given point,
        /// for instance to show an "interactive ruler" in a chart by manually simulating hover.
        /// </summary>
        public override async System.Threading.Tasks.Task SimulateHoverAsync(Point point)
        {
              // The point is converted first and tagged "String", so the renderer receives it in
              // string form.
              await InvokeMethod("simulateHover", new object[] { PointToJson(point) }, new string[] { "String" }, null);
        }


        /// <summary>
        /// Experimental API to "simulate" a mouse hover event at coordinates relative to its renderer element.
        /// This simulates hover on the series only but not any tooltips/markers. Marker and tooltip hover is more
        /// naturally handled by the browser itself when the actual mouse is hovering at the right place.
        /// This event is more suitable for highlighting things or exploring the data anchored to the given point,
        /// for instance to show an "interactive ruler" in a chart by manually simulating hover.
        /// </summary>
        public override void SimulateHover(Point point)
        {
              InvokeMethodSync("simulateHover", new object[] { PointToJson(point) }, new string[] { "String" }, null);
        }

        /// <summary>
        /// Tries to bring the specified data item  to the center of the component's viewport. Returns true if successful and false if not (e.g. the item is not found).
        /// </summary>
        public override async System.Threading.Tasks.Task<bool> ScrollIntoViewAsync(object item)
        {
              // The item is passed tagged "Json". The raw result is converted to bool, and false
              // means it was not found.
              var result = await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
              return ReturnToBoolean(result);
        }


        /// <summary>
        /// Tries to bring the specified data item  to the center of the component's viewport. Returns true if successful and false if not (e.g. the item is not found).
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
              var result = InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" }, null);
              return ReturnToBoolean(result);
        }

        /// <summary>
        /// This method can be called after transition updates to replay the transition in effect.
        /// </summary>
        public override async System.Threading.Tasks.Task ReplayTransitionInAsync()
        {
              await InvokeMethod("replayTransitionIn", new object[0], new string[0], null);
        }


        /// <summary>
        /// This method can be called after transition updates to replay the transition in effect.
        /// </summary>
        public override void ReplayTransitionIn()
        {
              InvokeMethodSync("replayTransitionIn", new object[0], new string[0], null);
        }

        private string _seriesCreatedScript;

        /// <summary>
        /// Sets a template/script for the SeriesCreated event.
        /// </summary>
        [Parameter]
        public string SeriesCreatedScript
        {
            get
            {
                return _seriesCreatedScript;
            }

            set
            {
                _seriesCreatedScript = value;
                // Registers the script as the SeriesCreated ref. The callback keeps the resolved
                // ref name and marks SeriesCreatedRef dirty so SerializeCore emits it.
                OnRefChanged("SeriesCreated", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _seriesCreatedRef = refName;
                    MarkPropDirty("SeriesCreatedRef");
                });
            }
        }

        private EventCallback<IgbStackedSeriesCreatedEventArgs>? _seriesCreated;

        /// <summary>
        /// Series Created Event
        /// </summary>
        [Parameter]
        public EventCallback<IgbStackedSeriesCreatedEventArgs> SeriesCreated
        {
            // Returns Empty rather than a nullable default when no handler has been set.
            get => _seriesCreated ?? EventCallback<IgbStackedSeriesCreatedEventArgs>.Empty;
            set
            {
                // Re-registers only when the callback is non-empty and differs from the cached
                // one. Assigning an equal callback again changes nothing.
                if (!value.Equals(EventCallback<IgbStackedSeriesCreatedEventArgs>.Empty) && !BaseRendererElement.CompareEventCallbacks<EventCallback<IgbStackedSeriesCreatedEventArgs>?>(value, _seriesCreated, ref eventCallbacksCache))
                {
                    _seriesCreated = value;
                    this.SetHandler<IgbStackedSeriesCreatedEventArgs>(Name, "SeriesCreated", value, (args) => { });
                    // Points the SeriesCreated ref at the event registered just above instead of
                    // at a script.
                    OnRefChanged("SeriesCreated", null, "event:::SeriesCreated", true, false, (refName, oldValue, newValue) =>
                    {
                        _seriesCreatedRef = refName;
                        MarkPropDirty("SeriesCreatedRef");
                    });

                }
                else if (value.Equals(EventCallback<IgbStackedSeriesCreatedEventArgs>.Empty))
                {
                    _seriesCreated = null;
                    this.SetHandler<IgbStackedSeriesCreatedEventArgs>(Name, "SeriesCreated", null, null);
                    OnRefChanged("SeriesCreated", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _seriesCreatedRef = null;
                        MarkPropDirty("SeriesCreatedRef");
                    });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first; this type only adds its own dirty properties
            // after them.
            base.SerializeCore(ser);
            if (IsPropDirty("Series"))
            {
                // nser starts as _series but is replaced with ActualSeries before being written.
                IgbStackedSeriesCollection nser = _series;
                GetSerializableSeries(ref nser);
                ser.AddCollectionProp<IgbStackedFragmentSeries>("series", nser);
            }
            if (IsPropDirty("AutoGenerateSeries"))
            {
                ser.AddBooleanProp("autoGenerateSeries", _autoGenerateSeries);
            }
            if (IsPropDirty("ReverseLegendOrder"))
            {
                ser.AddBooleanProp("reverseLegendOrder", _reverseLegendOrder);
            }
            if (IsPropDirty("SeriesCreatedRef"))
            {
                ser.AddStringProp("seriesCreatedRef", _seriesCreatedRef);
            }
        }
    }
}
