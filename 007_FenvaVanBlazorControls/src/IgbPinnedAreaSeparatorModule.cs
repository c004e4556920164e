namespace FenvaVan.Blazor.Controls;

using System.Text.Json;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;


/// <summary>
/// Static helpers keyed by the bundle name passed to ModuleLoader. All three calls must use the
/// same name, or the load request and its status check refer to different bundles.
/// </summary>
public class IgbPinnedAreaSeparatorModule {

    /// <summary>
    /// Requests the PinnedAreaSeparatorModule bundle to load from the runtime.
    /// </summary>
    public static void Register(IFenvaVanBlazor runtime) {
        ModuleLoader.Load(runtime, "PinnedAreaSeparatorModule");
    }

    /// <summary>
    /// Toggles that the PinnedAreaSeparatorModule bundle should be loaded when the runtime is loaded.
    /// </summary>
    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
        ModuleLoader.MarkIsLoadRequested(runtime, "PinnedAreaSeparatorModule");
    }

    /// <summary>
    /// Returns the state of the PinnedAreaSeparatorModule bundle load request for the current runtime.
    /// </summary>
    public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
        return ModuleLoader.IsLoadRequested(runtime, "PinnedAreaSeparatorModule");
    }


}
