using System.Dynamic;
using System.Text.Json;
using System.Collections.Concurrent;

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Load helpers for the browser module "WebGridStateBaseDirectiveModule". Each call passes this
    /// fixed name to ModuleLoader.
    /// </summary>
    public  class IgbGridStateBaseDirectiveModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        { 
			ModuleLoader.Load(runtime, "WebGridStateBaseDirectiveModule");
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
			ModuleLoader.MarkIsLoadRequested(runtime, "WebGridStateBaseDirectiveModule");
		}

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
			return ModuleLoader.IsLoadRequested(runtime, "WebGridStateBaseDirectiveModule");
		}
    }
}
