using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Follows the same pattern as the other module classes: one name key that Register loads,
	/// MarkIsLoadRequested flags, and IsLoadRequested checks.
	/// </summary>
	public class IgbGeographicScatterAreaSeriesModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "GeographicScatterAreaSeriesModule");
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "GeographicScatterAreaSeriesModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "GeographicScatterAreaSeriesModule");
		}
	}
}
