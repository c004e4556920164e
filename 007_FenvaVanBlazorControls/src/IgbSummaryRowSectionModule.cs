using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Loader for "SummaryRowSectionModule". Register loads it; the other two methods set or read
	/// its requested flag.
	/// </summary>
	public class IgbSummaryRowSectionModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "SummaryRowSectionModule");
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "SummaryRowSectionModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "SummaryRowSectionModule");
		}
	}
}
