using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;

namespace FenvaVan.Blazor.Controls
{
	public partial class IgbToastModule
	{
		public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebToastModule");
            // Marks the alert-like module as requested, so anything checking its IsLoadRequested
            // skips a separate load after the toast module is registered.
            IgbBaseAlertLikeModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebToastModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebToastModule");
        }
    }
}
