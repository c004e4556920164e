using Microsoft.AspNetCore.Components;
using Console = System.Console;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Declares no properties. Only its Type name differs, so serialization and lookup are entirely
    /// the base's.
    /// </summary>
    public class IgbGeographicShapeSeriesBaseBase : IgbGeographicMapSeriesHost
    {
        public override string Type => "GeographicShapeSeriesBaseBase";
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
