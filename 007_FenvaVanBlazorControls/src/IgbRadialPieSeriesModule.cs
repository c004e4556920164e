using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialPieSeriesModule
    {
        /// <summary>
        /// Loads the radial pie module; it flags no dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialPieSeriesModule");
        }

        /// <summary>
        /// Only flags the module as requested; nothing is loaded here.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialPieSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialPieSeriesModule");
        }
    }
}
