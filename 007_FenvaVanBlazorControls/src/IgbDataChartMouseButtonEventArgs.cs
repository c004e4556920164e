using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Provides data to the IgbDataChart events.
    /// <para><b>Type name:</b> DataChartMouseButtonEventArgs</para>
    /// </summary>
    public class IgbDataChartMouseButtonEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Positions start at (NaN, NaN) rather than (0, 0), so an unset position reads differently
        /// from a real click at the origin.
        /// </summary>
        bool _handled = false;
        string _originalSourceRef = default;
        object _originalSource = default;
        string _originalSourceScript = default;
        string _itemRef = default;
        object _item = default;
        string _itemScript = default;
        IgbSeries _series = default;
        Point _plotAreaPosition = new Point(Double.NaN, Double.NaN);
        Point _chartPosition = new Point(Double.NaN, Double.NaN);
        Point _worldPosition = new Point(Double.NaN, Double.NaN);
        IgbSeriesViewer _chart = default;
        /// <summary>
        /// The element HTML tag name.
        /// </summary>
        public override string Type { get => "DataChartMouseButtonEventArgs"; }
        /// <summary>
        /// Instantiates a new instance of the <see cref="global::FenvaVan.Blazor.Controls.IgbDataChartMouseButtonEventArgs" /> class.
        /// </summary>
        public IgbDataChartMouseButtonEventArgs()
        {
        }
        /// <summary>
        /// Gets / sets whether the event is handled.
        /// </summary>
        [Parameter]
        
        public bool Handled
        {
            get { return _handled; }
            // Marks the property dirty when the value changes or when it has never been marked.
            // Assigning the default false once still marks it, so it is sent.
            set { if (_handled != value || !IsPropDirty("Handled")) { MarkPropDirty("Handled"); } _handled = value; }
        }
        /// <summary>
        /// Gets the original source of the event.
        /// </summary>
        
        public object OriginalSource
        {
            get
            {
                return _originalSource;
            }
            // Only this class or a subclass can assign the source; FromEventJson does so with
            // values from the browser.
            protected set
            {
                var oldVal = _originalSource;
                // The value is stored only inside this branch. Reassigning the same object after
                // it is dirty leaves the field, the ref name and OnRefChanged untouched.
                if (oldVal != value || !IsPropDirty("OriginalSource")) { MarkPropDirty("OriginalSource"); _originalSource = value; OnRefChanged("OriginalSource", oldVal, value, false, false, (refName, old, newValue) => { _originalSourceRef = refName; MarkPropDirty("OriginalSourceRef"); }); }
            }
        }
        /// <summary>
        /// Get/Set the script identifier of the OriginalSource property.
        /// </summary>
        [Parameter]
        
        public string OriginalSourceScript
        {
            get
            {
                return _originalSourceScript;
            }
            set
            {
                var oldVal = _originalSourceScript;
                // The script form shares the OriginalSource dirty flag rather than a flag of its
                // own, so setting either form causes originalSource to be written in ToEventJson.
                if (oldVal != value || !IsPropDirty("OriginalSource")) { MarkPropDirty("OriginalSource"); _originalSourceScript = value; OnRefChanged("OriginalSource", oldVal, value, true, false, (refName, old, newValue) => { _originalSourceRef = refName; MarkPropDirty("OriginalSourceRef"); }); }
            }
        }
        /// <summary>
        /// Gets the item that is under the mouse cursor at the time of the LeftButtonDown event.
        /// </summary>
        [Parameter]
        
        public object Item
        {
            get
            {
                return _item;
            }
            set
            {
                var oldVal = _item;
                // The callback records the name under which the item is referenced and marks
                // ItemRef, separately from the Item flag itself.
                if (oldVal != value || !IsPropDirty("Item")) { MarkPropDirty("Item"); _item = value; OnRefChanged("Item", oldVal, value, false, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); }); }
            }
        }
        /// <summary>
        /// Get/Set the script identifier of the Item property.
        /// </summary>
        [Parameter]
        
        public string ItemScript
        {
            get
            {
                return _itemScript;
            }
            set
            {
                var oldVal = _itemScript;
                if (oldVal != value || !IsPropDirty("Item")) { MarkPropDirty("Item"); _itemScript = value; OnRefChanged("Item", oldVal, value, true, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); }); }
            }
        }
        /// <summary>
        /// Gets the series with the displayed item under the mouse cursor.
        /// </summary>
        [Parameter]
        
        public IgbSeries Series
        {
            get
            {
                return _series;
            }
            set
            {
                var oldVal = _series;
                // Series is marked dirty on every assignment, even of the same instance. The old
                // value is detached before the new one is attached, so reassigning the same series
                // leaves it attached.
                MarkPropDirty("Series");
                if (oldVal is not null)
                {
                    DetachChild(oldVal);
                }
                if (value is not null)
                {
                    AttachChild(value);
                }
                _series = value;
            }
        }
        /// <summary>
        /// The mouse position relative to the plot area.
        /// </summary>
        [Parameter]
        
        public Point PlotAreaPosition
        {
            get
            {
                return _plotAreaPosition;
            }
            set
            {
                if (_plotAreaPosition != value || !IsPropDirty("PlotAreaPosition")) { MarkPropDirty("PlotAreaPosition"); } _plotAreaPosition = value;
            }
        }
        /// <summary>
        /// The mouse position relative to the chart.
        /// </summary>
        
        public Point ChartPosition
        {
            get
            {
                return _chartPosition;
            }
            // Settable only here or from a subclass; FromEventJson fills it from the browser's
            // chartPosition key.
            protected set
            {
                if (_chartPosition != value || !IsPropDirty("ChartPosition")) { MarkPropDirty("ChartPosition"); } _chartPosition = value;
            }
        }
        /// <summary>
        /// The mouse position within current world rectangle.
        /// </summary>
        [Parameter]
        
        public Point WorldPosition
        {
            get
            {
                return _worldPosition;
            }
            set
            {
                if (_worldPosition != value || !IsPropDirty("WorldPosition")) { MarkPropDirty("WorldPosition"); } _worldPosition = value;
            }
        }
        /// <summary>
        /// Gets the DataChart that holds the displayed item.
        /// </summary>
        [Parameter]
        
        public IgbSeriesViewer Chart
        {
            get
            {
                return _chart;
            }
            set
            {
                if (_chart != value || !IsPropDirty("Chart")) { MarkPropDirty("Chart"); } _chart = value;
            }
        }
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Gets the absolute position of the mouse relative to a given IgrObjectElement.
        /// </summary>
        public async Task<Point> GetPositionAsync(object relativeTo)
        {
            // Runs getPosition in the browser and reads the returned JSON back with JsonToPoint.
            var __result =  await InvokeMethod("getPosition", new object[] { ObjectToParam(relativeTo) }, new string[] { "Json" });
            return JsonToPoint(__result);
        }
        /// <summary>
        /// Gets the absolute position of the mouse relative to a given IgrObjectElement.
        /// </summary>
        public Point GetPosition(object relativeTo)
        {
            // Blocking counterpart of GetPositionAsync, with the same method name and argument
            // form.
            var __result =  InvokeMethodSync("getPosition", new object[] { ObjectToParam(relativeTo) }, new string[] { "Json" });
            return JsonToPoint(__result);
        }
        /// <summary>
        /// Writes only dirty properties. OriginalSource and Item are never written here; they
        /// travel only through ToEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Handled"))
			{
				ser.AddBooleanProp("handled", _handled);
			}
            if (IsPropDirty("Series"))
			{
				ser.AddSerializableProp("series", _series);
			}
            if (IsPropDirty("PlotAreaPosition"))
			{
				ser.AddPointProp("plotAreaPosition", _plotAreaPosition);
			}
            if (IsPropDirty("ChartPosition"))
			{
				ser.AddPointProp("chartPosition", _chartPosition);
			}
            if (IsPropDirty("WorldPosition"))
			{
				ser.AddPointProp("worldPosition", _worldPosition);
			}
            if (IsPropDirty("Chart"))
			{
				ser.AddSerializableProp("chart", _chart);
			}
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // bool.ToString() yields "True" or "False", which is lowercased to "true" or "false".
            if (IsPropDirty("Handled")) args["handled"] = _handled.ToString().ToLower();
            if (IsPropDirty("OriginalSource")) args["originalSource"] = ObjectToParam(_originalSource);
            if (IsPropDirty("Item")) args["item"] = ObjectToParam(_item);
            if (IsPropDirty("Series")) args["series"] = ObjectToParam(_series);
            if (IsPropDirty("PlotAreaPosition")) args["plotAreaPosition"] = PointToJson(_plotAreaPosition);
            if (IsPropDirty("ChartPosition")) args["chartPosition"] = PointToJson(_chartPosition);
            if (IsPropDirty("WorldPosition")) args["worldPosition"] = PointToJson(_worldPosition);
            if (IsPropDirty("Chart")) args["chart"] = ObjectToParam(_chart);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Raised while the browser's values are applied, so these assignments do not notify
            // the parent. It is cleared again at the end.
            SuppressParentNotify = true;
            // Each value is applied only when its key is present; absent keys keep the current
            // value. The setters mark what was read as dirty, so it is sent back on the next
            // ToEventJson.
            if (args.ContainsKey("handled")) Handled = ReturnToBoolean(args["handled"]);
            if (args.ContainsKey("originalSource")) OriginalSource = ConvertReturnValue(args["originalSource"], null);
            if (args.ContainsKey("item")) Item = ConvertReturnValue(args["item"], null);
            // A null result casts to null. A non-null result of another type throws
            // InvalidCastException.
            if (args.ContainsKey("series")) Series = (IgbSeries)ConvertReturnValue(args["series"], "Series", true);
            if (args.ContainsKey("plotAreaPosition")) PlotAreaPosition = JsonToPoint(args["plotAreaPosition"]);
            if (args.ContainsKey("chartPosition")) ChartPosition = JsonToPoint(args["chartPosition"]);
            if (args.ContainsKey("worldPosition")) WorldPosition = JsonToPoint(args["worldPosition"]);
            if (args.ContainsKey("chart")) Chart = (IgbSeriesViewer)ConvertReturnValue(args["chart"], "SeriesViewer", true);
            SuppressParentNotify = false;
        }
    }
}
