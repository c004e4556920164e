using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no settings of its own. SerializeCore writes only base properties, and FindByName only
    /// searches the base.
    /// </summary>
    public class IgbStepAreaSeries : IgbHorizontalAnchoredCategorySeries
    {
        #region Members

        #endregion Members

        #region Properties

        public override string Type => "StepAreaSeries";

        /// <summary>
        /// Requests StepAreaSeriesModule only when this runtime has no load request for it yet.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbStepAreaSeriesModule.IsLoadRequested(IgBlazor)) { IgbStepAreaSeriesModule.Register(IgBlazor); };
        }

        #endregion Properties

        #region Methods

        public IgbStepAreaSeries() : base()
        {
        }

        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result is not null) { return result; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        #endregion Methods
    }
}
