using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Maps;
using Infragistics.NativeChart;
using Infragistics.NativeChart.Annotations;
using Infragistics.NativeChart.Utilities;
using FenvaVan.Blazor.Controls.Internal;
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
