using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicator with no settings of its own. Everything serialized comes from
    /// IgbStrategyBasedIndicator.
    /// </summary>
    public class IgbUltimateOscillatorIndicator : IgbStrategyBasedIndicator
    {

        public override string Type { get { return "UltimateOscillatorIndicator"; } }

        /// <summary>
        /// Registration is skipped when a load was already requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbUltimateOscillatorIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbUltimateOscillatorIndicatorModule.Register(IgBlazor);
            }
        }

        public IgbUltimateOscillatorIndicator() : base()
        {
        }
        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }

        #region serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        #endregion
    }
}
