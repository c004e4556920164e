namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that request, mark and query loading of the "CustomMapImageryModule" script
    /// module for one runtime.
    /// </summary>
    public class IgbCustomMapImageryModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CustomMapImageryModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CustomMapImageryModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CustomMapImageryModule");
        }
    }
}
