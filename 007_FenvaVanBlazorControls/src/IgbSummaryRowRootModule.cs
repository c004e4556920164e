using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Loader for "SummaryRowRootModule". The name must match the string used by the other two
	/// methods.
	/// </summary>
	public class IgbSummaryRowRootModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "SummaryRowRootModule");
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "SummaryRowRootModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "SummaryRowRootModule");
		}
	}
}
