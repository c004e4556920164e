using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A stacked bar series on the vertical stacked base. It adds corner radii plus item and
    /// scrolling queries that are answered by the client renderer.
    /// </summary>
    public class IgbStackedBarSeries : IgbVerticalStackedSeriesBase
    {
        public override string Type { get => "StackedBarSeries"; }

        protected override void EnsureModulesLoaded()
        {
            {
                // Register runs only when no load has yet been requested for this module on this
                // runtime.
                if (!IgbStackedBarSeriesModule.IsLoadRequested(this.IgBlazor))
                {
                    IgbStackedBarSeriesModule.Register(this.IgBlazor);
                }
            }
        }
        /// <summary>
        /// Both radii start at 0 and are serialized only once they are marked dirty, so a radius
        /// that was never assigned is never sent.
        /// </summary>
        private double _radiusX = 0;
        [Parameter]
        public double RadiusX {
			get { return _radiusX; }
			// The setter marks the property dirty on a change or on the first assignment, even
			// when that assignment repeats the current value. An explicit RadiusX of 0 is
			// therefore still sent.
			set { if (this._radiusX != value || !IsPropDirty(nameof(RadiusX))) { this.MarkPropDirty(nameof(RadiusX)); }
				this._radiusX = value; }
		}
        private double _radiusY = 0;
        [Parameter]
        public double RadiusY {
			get { return _radiusY; }
			set { if (this._radiusY != value || !IsPropDirty(nameof(RadiusY))) { this.MarkPropDirty(nameof(RadiusY)); }
				this._radiusY = value; }
		}
        /// <summary>
        /// Lookup defers entirely to the base class and yields null when the base finds nothing.
        /// </summary>
        public override object FindByName(string name) {
			object o = base.FindByName(name);
			if (o != null) { return o; }
			object m = null;
			if (m != null) { return m; }
			return default(object);
        }

        /// <summary>
        /// The item is sent with a Json type hint, and the client's answer is converted to a bool.
        /// </summary>
        public async override Task<bool> ScrollIntoViewAsync(object item)
        {
            object result = await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToBoolean(result);
        }
        /// <summary>
        /// This uses InvokeMethodSync on the same client method and applies the same conversion as
        /// the async variant.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            object result = InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToBoolean(result);
        }
        /// <summary>
        /// The world point is converted by PointToJson and passed with a String type hint.
        /// </summary>
        public async override Task<int> GetItemIndexAsync(Point world)
        {
            object result = await InvokeMethod("getItemIndex", new object[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(result);
        }
        public override int GetItemIndex(Point world)
        {
            object result = InvokeMethodSync("getItemIndex", new object[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(result);
        }
        /// <summary>
        /// A null client result is returned as null directly instead of going through
        /// ReturnToObject.
        /// </summary>
        public async override Task<object?> GetItemAsync(Point world)
        {
            object result = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new string[] { "String" });
            return result == null ? null : (object)this.ReturnToObject<object>(result);
        }
        public override object? GetItem(Point world)
        {
            object result = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new string[] { "String" });
            return result == null ? null : (object)this.ReturnToObject<object>(result);
        }
        /// <summary>
        /// Takes no arguments, and both variants call the same client method.
        /// </summary>
        public async override Task<double> GetItemSpanAsync()
        {
            object result = await InvokeMethod("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(result);
        }
        public override double GetItemSpan()
        {
            object result = InvokeMethodSync("getItemSpan", new object[] { }, new string[] { });
            return ReturnToDouble(result);
        }
        /// <summary>
        /// Base properties are written first. Radii follow only while they are dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (this.IsPropDirty(nameof(RadiusX))) { ser.AddNumberProp("radiusX", _radiusX); }
			if (this.IsPropDirty(nameof(RadiusY))) { ser.AddNumberProp("radiusY", _radiusY); }
		}
	}
}
