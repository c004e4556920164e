using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
	public class IgbSwitchModule
	{
		public static void Register(IFenvaVanBlazor runtime)
		{
			ModuleLoader.Load(runtime, "WebSwitchModule");
			// Flags the checkbox base module as requested without calling its Register.
			IgbCheckboxBaseModule.MarkIsLoadRequested(runtime);
		}

		public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
		{
			ModuleLoader.MarkIsLoadRequested(runtime, "WebSwitchModule");
		}

		public static bool IsLoadRequested(IFenvaVanBlazor runtime)
		{
			return ModuleLoader.IsLoadRequested(runtime, "WebSwitchModule");
		}
	}
}
