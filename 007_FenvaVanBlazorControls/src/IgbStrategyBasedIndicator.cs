using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicator type with no settings of its own; serialization and name lookup defer entirely to
    /// the financial indicator base.
    /// </summary>
    public class IgbStrategyBasedIndicator : IgbFinancialIndicator
    {
        public override string Type
        {
            get { return "StrategyBasedIndicator"; }
        }
        /// <inheritdoc />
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
