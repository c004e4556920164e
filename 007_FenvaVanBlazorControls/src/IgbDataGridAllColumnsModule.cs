using System.Text.Json;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register modules related to all available grid columns.
    /// </summary>
    public class IgbDataGridAllColumnsModule
    {
        /// <summary>
        /// Loads the all-columns module and flags each column type as requested. The core module is
        /// also only flagged here, so neither its Register nor the feature flags it sets are
        /// reached through this path.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataGridAllColumnsModule");
            IgbGridConditionalStylePropertyModule.MarkIsLoadRequested(runtime);
            IgbGridConditionalStyleModule.MarkIsLoadRequested(runtime);
            IgbNumericColumnModule.MarkIsLoadRequested(runtime);
            IgbDateTimeColumnModule.MarkIsLoadRequested(runtime);
            IgbImageColumnModule.MarkIsLoadRequested(runtime);
            IgbTemplateColumnModule.MarkIsLoadRequested(runtime);
            IgbTextColumnModule.MarkIsLoadRequested(runtime);
            IgbTemplateHeaderModule.MarkIsLoadRequested(runtime);
            IgbComboBoxColumnModule.MarkIsLoadRequested(runtime);
            IgbDataGridCoreModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataGridAllColumnsModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataGridAllColumnsModule");
        }
    }
}
