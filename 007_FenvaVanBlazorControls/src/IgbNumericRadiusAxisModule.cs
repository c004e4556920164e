using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or track the "NumericRadiusAxisModule" script module for a runtime.
    /// </summary>
    public class IgbNumericRadiusAxisModule
    {
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "NumericRadiusAxisModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumericRadiusAxisModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "NumericRadiusAxisModule");
        }
    }
}
