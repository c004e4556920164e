namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "ForceIndexIndicatorModule". All three must use the same name for
    /// IsLoadRequested to match what Register requests.
    /// </summary>
    public class IgbForceIndexIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ForceIndexIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ForceIndexIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ForceIndexIndicatorModule");
        }
    }
}
