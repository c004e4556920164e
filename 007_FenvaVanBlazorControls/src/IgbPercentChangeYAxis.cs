namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;


    /// <summary>
    /// Numeric y axis with no properties of its own. Everything it serializes comes from
    /// IgbNumericYAxis.
    /// </summary>
    public class IgbPercentChangeYAxis : IgbNumericYAxis
    {
        
        public override string Type { get { return "PercentChangeYAxis"; } }

        /// <summary>
        /// Registers its module only if this runtime has not already requested it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPercentChangeYAxisModule.IsLoadRequested(this.IgBlazor))
            {
                IgbPercentChangeYAxisModule.Register(this.IgBlazor);
            }
        }

        public IgbPercentChangeYAxis() { }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

    }
}
