using System.Dynamic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Encodings;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods key the module by the same "ValueOverlayModule" string, so renaming it
    /// means changing every call together, or the load checks will not see the loaded module.
    /// </summary>
    public class IgbValueOverlayModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ValueOverlayModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ValueOverlayModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ValueOverlayModule");
        }
    }
}
