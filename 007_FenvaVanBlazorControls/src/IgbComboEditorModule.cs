using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    public class IgbComboEditorModule
    {
        /// <summary>
        /// Loads the combo editor module and only marks the list panel module as requested, so
        /// IsLoadRequested checks treat it as already requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ComboEditorModule");
            IgbListPanelModule.MarkIsLoadRequested(runtime);
        }
    
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ComboEditorModule");
        }
    
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ComboEditorModule");
        }
    
    }
    
}
