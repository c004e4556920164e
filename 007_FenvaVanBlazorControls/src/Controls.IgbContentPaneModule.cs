using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or query the script module "WebContentPaneModule" for one runtime.
    /// All three must use the same name.
    /// </summary>
    public class IgbContentPaneModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebContentPaneModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebContentPaneModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebContentPaneModule");
        }
    }
}
