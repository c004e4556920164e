using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Linq.Expressions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Tracks the client dock manager module for each runtime through ModuleLoader.
    /// </summary>
    public class IgbDockManagerModule
    {
        /// <summary>
        /// Registers client-side module for the component type.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebDockManagerModule");
            // The part modules below are only marked as requested, not loaded, after the dock
            // manager module load. Their IsLoadRequested checks then return true, so their own
            // Register is skipped.
            IgbDockManagerLayoutModule.MarkIsLoadRequested(runtime);
            IgbContentPaneModule.MarkIsLoadRequested(runtime);
            IgbSplitPaneModule.MarkIsLoadRequested(runtime);
            IgbDocumentHostModule.MarkIsLoadRequested(runtime);
            IgbTabGroupPaneModule.MarkIsLoadRequested(runtime);
            IgbTabHeaderElementModule.MarkIsLoadRequested(runtime);
        }
        /// <summary>
        /// Marks the module as requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebDockManagerModule");
        }
        /// <summary>
        /// Checks if the module has been loaded already.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebDockManagerModule");
        }
    }
}
