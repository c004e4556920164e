namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that request, mark and query loading of the "CustomIndicatorModule" script
    /// module for one runtime.
    /// </summary>
    public class IgbCustomIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CustomIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CustomIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CustomIndicatorModule");
        }
    }
}
