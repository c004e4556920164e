using System;
using FenvaVan.Blazor.Controls;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no properties of its own, so serialization writes only what IgbStrategyBasedIndicator
    /// writes.
    /// </summary>
    public class IgbNegativeVolumeIndexIndicator : IgbStrategyBasedIndicator
    {
        public override string Type { get { return "NegativeVolumeIndexIndicator"; } }

        protected override void EnsureModulesLoaded()
        {
            // Registers the indicator module only when the runtime has no load request recorded
            // for it yet.
            if (!IgbNegativeVolumeIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbNegativeVolumeIndexIndicatorModule.Register(IgBlazor);
            }
        }
        public IgbNegativeVolumeIndexIndicator() : base()
        {
        }
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
