using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "ColumnFragmentModule"; ModuleLoader uses this key both to load the
    /// module and to check for a load request.
    /// </summary>
    public class IgbColumnFragmentModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ColumnFragmentModule");
        }
        
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnFragmentModule");
        }
        
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnFragmentModule");
        }
    }
}
