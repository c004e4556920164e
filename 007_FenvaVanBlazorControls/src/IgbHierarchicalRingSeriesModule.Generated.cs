using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using System.Text.Json;

using Console = System.Console;
using FenvaVanBlazor = FenvaVan.Blazor.Controls.FenvaVanBlazor;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Static helpers that load, or only mark as requested, the ring series script module by name for
/// one runtime.
/// </summary>
public class IgbHierarchicalRingSeriesModule
{
	public static void Register(IFenvaVanBlazor runtime)
	{
		ModuleLoader.Load(runtime, "HierarchicalRingSeriesModule");
	}
	
	public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
	{
		ModuleLoader.MarkIsLoadRequested(runtime, "HierarchicalRingSeriesModule");
	}

	/// <summary>
	/// Series check this before calling Register, to avoid requesting the module twice.
	/// </summary>
	public static bool IsLoadRequested(IFenvaVanBlazor runtime)
	{
		return ModuleLoader.IsLoadRequested(runtime, "HierarchicalRingSeriesModule");
	}

}
}
