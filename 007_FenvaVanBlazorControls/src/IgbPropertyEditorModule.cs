using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorModule.cs" region="full" />
    /// <summary>
    /// A module containing only the IgbPropertyEditor component implementation.
    /// </summary>
    public class IgbPropertyEditorModule
    {
        /// <summary>
        /// Loads this module and marks its grid-column, combo and property-description dependencies
        /// as requested. They are flagged here, not passed through their own Register.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PropertyEditorModule");
            IgbDataGridCoreModule.MarkIsLoadRequested(runtime);
            IgbMultiColumnComboBoxModule.MarkIsLoadRequested(runtime);
            IgbNumericColumnModule.MarkIsLoadRequested(runtime);
            IgbDateTimeColumnModule.MarkIsLoadRequested(runtime);
            IgbImageColumnModule.MarkIsLoadRequested(runtime);
            IgbTextColumnModule.MarkIsLoadRequested(runtime);
            IgbTemplateColumnModule.MarkIsLoadRequested(runtime);
            IgbPropertyEditorPropertyDescriptionModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Uses the same name string as Load and IsLoadRequested, and the three must match.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PropertyEditorModule");
        }

        /// <summary>
        /// Reports only whether a load was requested under this name.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PropertyEditorModule");
        }
    }
    //</code-sample>
}
