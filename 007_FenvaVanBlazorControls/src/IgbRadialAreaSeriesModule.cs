using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three calls use the same module name; it must match or the check and the load refer to
    /// different modules.
    /// </summary>
    public class IgbRadialAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialAreaSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialAreaSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialAreaSeriesModule");
        }
    }
}
