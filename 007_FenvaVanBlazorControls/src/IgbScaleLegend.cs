using Microsoft.AspNetCore.Components;
using System.Text.Json.Nodes;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a legend for dimension values.
    /// </summary>
    public class IgbScaleLegend : IgbLegendBase
    {
        /// <summary>
        /// Must match the browser-side type name for the scale legend.
        /// </summary>
        public override string Type => "ScaleLegend";
        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // Registers the browser module once per runtime. Later legends see the request and
            // skip Register.
            if (!IgbScaleLegendModule.IsLoadRequested(IgBlazor))
            {
                IgbScaleLegendModule.Register(IgBlazor);
            }
        }
        public IgbScaleLegend() : base()
        {
        }
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            // No properties of its own; the base serializes everything.
            base.SerializeCore(ser);
        }
    #endregion
    }
}
