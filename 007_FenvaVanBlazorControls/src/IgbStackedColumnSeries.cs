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
    /// A stacked column series. It adds corner radii and an item span query, but no item lookup or
    /// scrolling overrides.
    /// </summary>
    public class IgbStackedColumnSeries : IgbHorizontalStackedSeriesBase
    {
        public override string Type { get => "StackedColumnSeries"; }

        protected override void EnsureModulesLoaded()
        {
            {
                // Register runs only when no load has yet been requested for this module on this
                // runtime.
                if (!IgbStackedColumnSeriesModule.IsLoadRequested(this.IgBlazor))
                {
                    IgbStackedColumnSeriesModule.Register(this.IgBlazor);
                }
            }
        }
        /// <summary>
        /// Both radii start at 0 and are serialized only once marked dirty, so a radius that was
        /// never assigned is never sent.
        /// </summary>
        private double _radiusX = 0;
        [Parameter]
        public double RadiusX {
			get { return _radiusX; }
			// The first assignment marks the property dirty even when the value is unchanged, so
			// an explicit 0 is still sent.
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
        /// The async and sync variants call the same client method with no arguments and convert
        /// its answer to a double.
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
