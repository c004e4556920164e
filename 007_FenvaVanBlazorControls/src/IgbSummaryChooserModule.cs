using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Loader for the "SummaryChooserModule" script module. All three calls key on that exact name.
	/// </summary>
	public class IgbSummaryChooserModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "SummaryChooserModule");
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "SummaryChooserModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "SummaryChooserModule");
		}
	}
}
