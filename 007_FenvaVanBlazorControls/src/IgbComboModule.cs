using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    public class IgbComboModule
    {
        /// <summary>
        /// Loads the combo module and marks the icon and input modules as requested, so
        /// IsLoadRequested checks treat them as already requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebComboModule");
            IgbIconModule.MarkIsLoadRequested(runtime);
            IgbInputModule.MarkIsLoadRequested(runtime);
        }
    
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebComboModule");
        }
    
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebComboModule");
        }
    
    }
    
}
