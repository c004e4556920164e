using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
#pragma warning disable 1591
	public class IgbButtonBaseModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			// "WebButtonBaseModule" differs from the class name. It is the key used by all three
			// methods and must stay identical.
			ModuleLoader.Load(runtime, "WebButtonBaseModule");
		}
		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "WebButtonBaseModule");
		}
		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "WebButtonBaseModule");
		}
	}
#pragma warning restore 1591
}
