namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that request, mark and query loading of the "CustomPaletteColorScaleModule"
    /// script module for one runtime.
    /// </summary>
    public class IgbCustomPaletteColorScaleModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CustomPaletteColorScaleModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CustomPaletteColorScaleModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CustomPaletteColorScaleModule");
        }
    }
}
