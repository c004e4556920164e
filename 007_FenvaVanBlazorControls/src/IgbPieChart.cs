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
    /// Pie chart with no properties of its own. Serialization and lookup come from IgbPieChartBase.
    /// </summary>
    public class IgbPieChart : IgbPieChartBase
    {
        
        public override string Type { get { return "PieChart"; } }

        /// <summary>
        /// Registers the pie chart module only if this runtime has not already requested it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPieChartModule.IsLoadRequested(this.IgBlazor))
            {
                IgbPieChartModule.Register(this.IgBlazor);
            }
        }

        public IgbPieChart() { }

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
