using Microsoft.AspNetCore.Components;
using System.Text.Json.Nodes;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a row separator.
    /// </summary>
    public class IgbRowSeparator : IgbDefinitionBase
    {
        /// <summary>
        /// Must match the browser-side type name for the row separator definition.
        /// </summary>
        public override string Type => "RowSeparator";
        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // Registers the browser module once per runtime. Later instances find the load already
            // requested and skip Register.
            if (!IgbRowSeparatorModule.IsLoadRequested(IgBlazor))
            {
                IgbRowSeparatorModule.Register(IgBlazor);
            }
        }
        public IgbRowSeparator() : base()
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
            // No properties of its own; everything comes from the base.
            base.SerializeCore(ser);
        }
    #endregion
    }
}
