using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPanelModule.cs" region="full" />
    /// <summary>
    /// A module containing only the IgbPropertyEditorPanel component implementation.
    /// </summary>
    public class IgbPropertyEditorPanelModule
    {
        /// <summary>
        /// Loads the panel and flags the property-description and toolbar modules as requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PropertyEditorPanelModule");
            IgbPropertyEditorPropertyDescriptionModule.MarkIsLoadRequested(runtime);
            IgbToolbarModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// The name must match the one passed to Load in Register.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PropertyEditorPanelModule");
        }

        /// <summary>
        /// True once this name has been requested, through Register or through MarkIsLoadRequested.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PropertyEditorPanelModule");
        }
    }
    //</code-sample>
}
