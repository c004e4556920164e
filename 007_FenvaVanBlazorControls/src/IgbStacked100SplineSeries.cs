using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A 100% stacked spline series. It adds no settings of its own, so the only differences from
    /// the parent are Type and the module it registers.
    /// </summary>
    public class IgbStacked100SplineSeries : IgbStackedSplineSeries
    {
        /// <summary>
        /// Overrides the parent's type name, so this series is reported as its 100% variant and not
        /// as a plain stacked spline.
        /// </summary>
        public override string Type { get => "Stacked100SplineSeries"; }

        protected override void EnsureModulesLoaded()
        {
            {
                // Register runs only when no load has yet been requested for this module on this
                // runtime.
                if (!IgbStacked100SplineSeriesModule.IsLoadRequested(this.IgBlazor))
                {
                    IgbStacked100SplineSeriesModule.Register(this.IgBlazor);
                }
            }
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

        internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
		}
	}
}
