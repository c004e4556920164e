using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
#pragma warning disable 1591
	public class IgbBulletGraphModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			// Loads the bullet graph module and marks the core and interactivity modules as
			// requested without registering them here.
			ModuleLoader.Load(runtime, "BulletGraphModule");
			IgbBulletGraphCoreModule.MarkIsLoadRequested(runtime);
			IgbDVInteractivityModule.MarkIsLoadRequested(runtime);
		}
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "BulletGraphModule");
		}
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "BulletGraphModule");
		}
	}
#pragma warning restore 1591
}
