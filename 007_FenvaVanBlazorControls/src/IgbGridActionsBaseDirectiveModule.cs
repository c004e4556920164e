using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Every member passes the same module name to ModuleLoader. Register loads it, and the other
    /// two set or query a load-requested flag for the given runtime.
    /// </summary>
    public class IgbGridActionsBaseDirectiveModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {

            ModuleLoader.Load(runtime, "WebGridActionsBaseDirectiveModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridActionsBaseDirectiveModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridActionsBaseDirectiveModule");
        }
    }
}
