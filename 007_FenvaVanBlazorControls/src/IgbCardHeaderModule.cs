using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{   
	/// <summary>
	/// Registers the card-header module by name. All three calls must use the same name to agree.
	/// </summary>
	public class IgbCardHeaderModule {
		public static void Register(IFenvaVanBlazor runtime) {
			ModuleLoader.Load(runtime, "WebCardHeaderModule");
		}
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
			ModuleLoader.MarkIsLoadRequested(runtime, "WebCardHeaderModule");
		}
		public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
			return ModuleLoader.IsLoadRequested(runtime, "WebCardHeaderModule");
		}
	}
}
