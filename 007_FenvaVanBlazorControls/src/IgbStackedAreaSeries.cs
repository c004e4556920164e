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
    /// A stacked area series. It adds no settings beyond the horizontal stacked base and serializes
    /// only what that base sends.
    /// </summary>
    public class IgbStackedAreaSeries : IgbHorizontalStackedSeriesBase
    {
        public override string Type { get => "StackedAreaSeries"; }

        protected override void EnsureModulesLoaded()
        {
            {
                // Register runs only when no load has yet been requested for this module on this
                // runtime.
                if (!IgbStackedAreaSeriesModule.IsLoadRequested(this.IgBlazor))
                {
                    IgbStackedAreaSeriesModule.Register(this.IgBlazor);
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
