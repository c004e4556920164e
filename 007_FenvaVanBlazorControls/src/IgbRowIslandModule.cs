using System.Collections.Concurrent;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
    /// A container for column, row layout, and data.
    /// </summary>
	public class IgbRowIslandModule
	{
		/// <summary>
		/// The name "WebRowIslandModule" must be identical in all three calls. Register loads it,
		/// while the other two only record or query a load request.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
		    ModuleLoader.Load(runtime, "WebRowIslandModule");
		}
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
		    ModuleLoader.MarkIsLoadRequested(runtime, "WebRowIslandModule");
		}
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
		    return ModuleLoader.IsLoadRequested(runtime, "WebRowIslandModule");
		}
	}
}
