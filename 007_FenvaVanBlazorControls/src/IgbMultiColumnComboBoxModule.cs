using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    public class IgbMultiColumnComboBoxModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "MultiColumnComboBoxModule");
            // These modules are marked but not loaded. Elements that check IsLoadRequested before
            // registering will then skip loading them again for this runtime.
            IgbDataGridCoreModule.MarkIsLoadRequested(runtime);
            IgbNumericColumnModule.MarkIsLoadRequested(runtime);
            IgbDateTimeColumnModule.MarkIsLoadRequested(runtime);
            IgbImageColumnModule.MarkIsLoadRequested(runtime);
            IgbTextColumnModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "MultiColumnComboBoxModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "MultiColumnComboBoxModule");
        }
    }
}
