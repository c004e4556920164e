using System.Text.Json;
using System.Dynamic;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Thin wrapper over ModuleLoader. All three methods must use the same "SeriesMatcherModule" key to
/// refer to one module.
/// </summary>
public class IgbSeriesMatcherModule {
    public static void Register(IFenvaVanBlazor runtime) {
        ModuleLoader.Load(runtime, "SeriesMatcherModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
        ModuleLoader.MarkIsLoadRequested(runtime, "SeriesMatcherModule");
    }
    public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
        return ModuleLoader.IsLoadRequested(runtime, "SeriesMatcherModule");
    }
}
}
