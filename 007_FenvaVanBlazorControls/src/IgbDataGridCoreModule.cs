using System.Text.Json;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register core modules related to IgbDataGrid.
    /// </summary>
    public class IgbDataGridCoreModule
    {
        /// <summary>
        /// Loads this module now, then only flags the listed feature modules as requested. This
        /// call loads none of them, and it does not set the sub-module flags they would set
        /// themselves.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataGridCoreModule");
            IgbTextHeaderModule.MarkIsLoadRequested(runtime);
            IgbSectionHeaderModule.MarkIsLoadRequested(runtime);
            IgbRowSeparatorModule.MarkIsLoadRequested(runtime);
            IgbHeaderSeparatorModule.MarkIsLoadRequested(runtime);
            IgbColumnResizingSeparatorModule.MarkIsLoadRequested(runtime);
            IgbColumnMovingSeparatorModule.MarkIsLoadRequested(runtime);
            IgbSummaryRowRootModule.MarkIsLoadRequested(runtime);
            IgbSummaryRowSectionModule.MarkIsLoadRequested(runtime);
            IgbColumnWidthModule.MarkIsLoadRequested(runtime);
            IgbColumnSortDescriptionModule.MarkIsLoadRequested(runtime);
            IgbColumnGroupDescriptionModule.MarkIsLoadRequested(runtime);
            IgbColumnSummaryDescriptionModule.MarkIsLoadRequested(runtime);
            IgbPrimaryKeyValueModule.MarkIsLoadRequested(runtime);
            IgbCellKeyModule.MarkIsLoadRequested(runtime);
            IgbCellRangeModule.MarkIsLoadRequested(runtime);
            IgbGridCellPositionModule.MarkIsLoadRequested(runtime);
            IgbLocalDataSourceModule.MarkIsLoadRequested(runtime);
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbDateTimeFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbToolbarModule.MarkIsLoadRequested(runtime);
        }
        /// <summary>
        /// Sets the requested flag under "DataGridCoreModule" and loads nothing. A parent module
        /// can use this to claim this module without calling Register.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataGridCoreModule");
        }
        /// <summary>
        /// Reports the flag only. MarkIsLoadRequested alone makes this true, so true does not prove
        /// Register has run.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataGridCoreModule");
        }
    }
}
