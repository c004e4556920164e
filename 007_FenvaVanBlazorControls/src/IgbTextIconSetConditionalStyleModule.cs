using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested must all use the same module name, or the
    /// checks and the load drift apart.
    /// </summary>
    public class IgbTextIconSetConditionalStyleModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "TextIconSetConditionalStyleModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "TextIconSetConditionalStyleModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "TextIconSetConditionalStyleModule");
        }
    }
}
