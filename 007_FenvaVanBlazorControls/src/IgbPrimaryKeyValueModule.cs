namespace FenvaVan.Blazor.Controls
{
	public class IgbPrimaryKeyValueModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Keep the key identical across the three methods so load requests are matched.
            ModuleLoader.Load(runtime, "PrimaryKeyValueModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PrimaryKeyValueModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PrimaryKeyValueModule");
        }

    }
}
