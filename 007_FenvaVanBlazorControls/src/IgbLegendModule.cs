namespace FenvaVan.Blazor.Controls
{
    public class IgbLegendModule
    {
        /// <summary>
        /// All three methods key on the module name "LegendModule"; it must be identical in each.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "LegendModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "LegendModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "LegendModule");
        }
    }
}
