using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "WebColumnGroupModule"; ModuleLoader uses this key both to load the
    /// module and to check for a load request.
    /// </summary>
    public class IgbColumnGroupModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebColumnGroupModule");
        }
        
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebColumnGroupModule");
        }
        
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebColumnGroupModule");
        }
    }
}
