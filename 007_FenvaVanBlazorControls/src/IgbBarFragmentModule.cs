namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "BarFragmentModule"; all three members must use the same name.
    /// </summary>
    public class IgbBarFragmentModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "BarFragmentModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "BarFragmentModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "BarFragmentModule");
        }
    }
}
