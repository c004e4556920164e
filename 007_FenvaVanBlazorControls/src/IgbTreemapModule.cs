using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Rendering;
using System.Dynamic;


namespace FenvaVan.Blazor.Controls
{
	public class IgbTreemapModule
	{
		/// <summary>
		/// Loads the treemap module itself, but only flags the node style and style mapping modules
		/// as requested instead of loading them.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "TreemapModule");
			IgbTreemapNodeStyleModule.MarkIsLoadRequested(runtime);
			IgbTreemapNodeStyleMappingModule.MarkIsLoadRequested(runtime);
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "TreemapModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "TreemapModule");
		}
	}
}
