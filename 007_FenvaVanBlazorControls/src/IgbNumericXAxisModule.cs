using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or track the "NumericXAxisModule" script module for a runtime.
    /// </summary>
    public class IgbNumericXAxisModule
    {
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "NumericXAxisModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumericXAxisModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "NumericXAxisModule");
        }
    }
}
