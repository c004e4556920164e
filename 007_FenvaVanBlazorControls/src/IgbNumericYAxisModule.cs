using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or track the "NumericYAxisModule" script module for a runtime.
    /// </summary>
    public class IgbNumericYAxisModule
    {
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "NumericYAxisModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumericYAxisModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "NumericYAxisModule");
        }
    }
}
