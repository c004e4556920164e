using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three members pass the same key to ModuleLoader. Keep the keys identical so the check
    /// and the load refer to one module.
    /// </summary>
    public class IgbDataAnnotationBandLayerModule {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "DataAnnotationBandLayerModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataAnnotationBandLayerModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "DataAnnotationBandLayerModule");
        }
    }
}
