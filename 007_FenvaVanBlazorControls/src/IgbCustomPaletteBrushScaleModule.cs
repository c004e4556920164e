namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that request, mark and query loading of the "CustomPaletteBrushScaleModule"
    /// script module for one runtime.
    /// </summary>
    public class IgbCustomPaletteBrushScaleModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CustomPaletteBrushScaleModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CustomPaletteBrushScaleModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CustomPaletteBrushScaleModule");
        }
    }
}
