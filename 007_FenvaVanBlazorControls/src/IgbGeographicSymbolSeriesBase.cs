using Microsoft.AspNetCore.Components;
using Console = System.Console;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Declares no properties. Only the Type name differs, so serialization and lookup come from
    /// the base.
    /// </summary>
    public class IgbGeographicSymbolSeriesBase : IgbGeographicMarkerSeriesBase
    {
        public override string Type => "GeographicSymbolSeriesBase";
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }


        public override object FindByName(string name)
        {
            object obj;
            var __CL_cmp0 = (obj = (base.FindByName(name))) != null;
            if (__CL_cmp0) return obj;
            return null;
        }
    }
}
