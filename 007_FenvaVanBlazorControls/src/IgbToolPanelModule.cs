using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    public class IgbToolPanelModule
    {
        /// <summary>
        /// Loads the tool panel module and marks each tool action module it uses as requested. The
        /// list panel is marked too.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ToolPanelModule");
            IgbListPanelModule.MarkIsLoadRequested(runtime);
            IgbToolActionLabelModule.MarkIsLoadRequested(runtime);
            IgbToolActionCheckboxModule.MarkIsLoadRequested(runtime);
            IgbToolActionCheckboxListModule.MarkIsLoadRequested(runtime);
            IgbToolActionGroupHeaderModule.MarkIsLoadRequested(runtime);
            IgbToolActionFieldSelectorModule.MarkIsLoadRequested(runtime);
            IgbToolActionNumberInputModule.MarkIsLoadRequested(runtime);
            IgbToolActionIconButtonModule.MarkIsLoadRequested(runtime);
            IgbToolActionIconMenuModule.MarkIsLoadRequested(runtime);
            IgbToolActionSeparatorModule.MarkIsLoadRequested(runtime);
            IgbToolActionSubPanelModule.MarkIsLoadRequested(runtime);
            IgbToolActionRadioModule.MarkIsLoadRequested(runtime);
            IgbToolActionButtonModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Only records the request under "ToolPanelModule"; unlike Register, it does not call
        /// ModuleLoader.Load.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolPanelModule");
        }
        
        /// <summary>
        /// Must use the same module name as Register and MarkIsLoadRequested, or the check will not
        /// see their effect.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolPanelModule");
        }
    }
}
