using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The module name must be the same string in all three methods, because load requests are
    /// tracked per runtime under that name.
    /// </summary>
    public class IgbPolarAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "PolarAreaSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "PolarAreaSeriesModule");
        }
        
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "PolarAreaSeriesModule");
        }
    }
}
