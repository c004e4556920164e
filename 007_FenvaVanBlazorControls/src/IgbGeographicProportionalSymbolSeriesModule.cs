using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// The module name is the one key shared by all three methods: Register loads the script
	/// module, MarkIsLoadRequested only records a request, and IsLoadRequested checks that record.
	/// </summary>
	public class IgbGeographicProportionalSymbolSeriesModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "GeographicProportionalSymbolSeriesModule");
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "GeographicProportionalSymbolSeriesModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "GeographicProportionalSymbolSeriesModule");
		}
	}
}
