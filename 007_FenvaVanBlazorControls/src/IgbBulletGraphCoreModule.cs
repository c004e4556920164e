using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
#pragma warning disable 1591
	public class IgbBulletGraphCoreModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			// Loads the core module, then only marks its dependencies as requested rather than
			// loading them. A check like the one in IgbBubbleSeries.EnsureModulesLoaded would then
			// skip registering them.
			ModuleLoader.Load(runtime, "BulletGraphCoreModule");
			IgbLinearGraphRangeModule.MarkIsLoadRequested(runtime);
			IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
		}
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "BulletGraphCoreModule");
		}
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "BulletGraphCoreModule");
		}
	}
#pragma warning restore 1591
}
