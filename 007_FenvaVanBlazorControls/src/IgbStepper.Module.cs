using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class IgbStepperModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebStepperModule");
            // Only flags the step module as requested, without loading it on its own, so later
            // checks for it report it as requested.
            IgbStepModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
           ModuleLoader.MarkIsLoadRequested(runtime, "WebStepperModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
           return ModuleLoader.IsLoadRequested(runtime, "WebStepperModule");
        }
    }
}
