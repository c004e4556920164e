using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbDataGridModule
    {
        /// <summary>
        /// Loads the grid module, then only marks the related modules as requested without loading
        /// them. IsLoadRequested checks for those modules return true from then on.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataGridModule");
            IgbDataGridAllColumnsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnOptionsModule.MarkIsLoadRequested(runtime);
            IgbComboBoxColumnModule.MarkIsLoadRequested(runtime);
            IgbMultiColumnComboBoxModule.MarkIsLoadRequested(runtime);
            IgbFilterOperandModule.MarkIsLoadRequested(runtime);
            IgbColumnGroupingModule.MarkIsLoadRequested(runtime);
            IgbDataGridPagerModule.MarkIsLoadRequested(runtime);
            IgbDataGridToolbarModule.MarkIsLoadRequested(runtime);
        }
        /// <summary>
        /// Flags the grid module as requested without loading it. EnsureModulesLoaded would then
        /// skip Register for this runtime.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataGridModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataGridModule");
        }
    }
}
