using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or track the "NumericColumnModule" script module for a runtime.
    /// </summary>
    public class IgbNumericColumnModule
    {
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "NumericColumnModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumericColumnModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "NumericColumnModule");
        }
    }
}
