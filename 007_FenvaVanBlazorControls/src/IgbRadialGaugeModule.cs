using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialGaugeModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialGaugeModule");

            // Flagging the core module does not flag the range or number format modules it depends
            // on.
            IgbRadialGaugeCoreModule.MarkIsLoadRequested(runtime);
            IgbDVInteractivityModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Flags only this module; nothing is loaded and no dependency is flagged.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialGaugeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialGaugeModule");
        }
    }
}
