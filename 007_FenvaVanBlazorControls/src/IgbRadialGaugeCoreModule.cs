using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialGaugeCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialGaugeCoreModule");

            // Dependencies are flagged, not registered, so their own dependencies are not flagged
            // by this call.
            IgbRadialGaugeRangeModule.MarkIsLoadRequested(runtime);
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Flags only this module; it does not flag the range or number format modules.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialGaugeCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialGaugeCoreModule");
        }
    }
}
