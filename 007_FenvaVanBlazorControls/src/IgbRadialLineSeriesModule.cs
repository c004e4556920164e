using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialLineSeriesModule
    {
        /// <summary>
        /// Loads the radial line module; it flags no dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialLineSeriesModule");
        }

        /// <summary>
        /// Only flags the module as requested; nothing is loaded here.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialLineSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialLineSeriesModule");
        }
    }
}
