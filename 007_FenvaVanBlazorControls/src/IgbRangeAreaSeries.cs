#nullable enable

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a series of interval area graphics.
    /// </summary>
    public class IgbRangeAreaSeries : IgbHorizontalRangeCategorySeries
    {
        /// <summary>
        /// Gets the name of the series type.
        /// </summary>
        public override string Type => "RangeAreaSeries";

        /// <summary>
        /// Performs any additional JavaScript module loading for the
        /// component.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Register runs here only while the module is not yet marked as requested. Once it is
            // marked, this component leaves loading to whatever did the marking.
            if (!IgbRangeAreaSeriesModule.IsLoadRequested(this.IgBlazor))
            {
                IgbRangeAreaSeriesModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Represents a series of interval area graphics.
        /// </summary>
        public IgbRangeAreaSeries()
        {
        }

        /// <summary>
        /// Returns the child component with the passed-in name.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        public override object? FindByName(string name)
        {
            // This series adds no named children of its own. The base lookup is the whole search.
            var fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }

            // A name unknown to the base yields null, not an exception.
            return null;
        }

        /// <summary>
        /// Serializes the component state data and method calls the JavaScript code requires to
        /// instantiate and initialize the JavaScript object.
        /// </summary>
        /// <param name="ser">The RendererSerializer instance used to push the serialized state.</param>
        internal override void SerializeCore(
            RendererSerializer ser)
        {
            // This series has no properties of its own, so everything it serializes comes from the
            // base.
            base.SerializeCore(ser);
        }
    }
}
