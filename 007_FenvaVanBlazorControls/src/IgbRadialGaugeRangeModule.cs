using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialGaugeRangeModule
    {
        /// <summary>
        /// Loads the range module; it flags no dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialGaugeRangeModule");
        }

        /// <summary>
        /// Only flags the module as requested; nothing is loaded here.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialGaugeRangeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialGaugeRangeModule");
        }
    }
}
