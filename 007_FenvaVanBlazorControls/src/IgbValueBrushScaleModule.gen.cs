using System.Text.Json;
#pragma warning disable CS1591

namespace FenvaVan.Blazor.Controls
{
    public class IgbValueBrushScaleModule
    {
		/// <summary>
		/// All three methods pass the same module name; they refer to one module only while these
		/// strings match.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "ValueBrushScaleModule");
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "ValueBrushScaleModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "ValueBrushScaleModule");
		}
	}
}
