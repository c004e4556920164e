using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries no settings; serialization and name lookup defer entirely to the base element.
    /// </summary>
    public class IgbStyleSelector : BaseRendererElement
    {
        public override string Type
        {
            get { return "StyleSelector"; }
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
