using System.Dynamic;
using System.Text.Json;
using System.Collections.Concurrent;

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Load helpers for the browser module "WebGridStateModule". This name must match the module
    /// that IgbGridState.EnsureModulesLoaded expects.
    /// </summary>
    public  class IgbGridStateModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        { 
			ModuleLoader.Load(runtime, "WebGridStateModule");
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
			ModuleLoader.MarkIsLoadRequested(runtime, "WebGridStateModule");
		}

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
			return ModuleLoader.IsLoadRequested(runtime, "WebGridStateModule");
		}
    }
}
