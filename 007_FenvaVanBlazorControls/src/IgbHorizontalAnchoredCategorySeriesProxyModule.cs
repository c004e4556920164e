namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods use the same module name. Changing it in one place but not the others
    /// would split the load state between two names.
    /// </summary>
    public class IgbHorizontalAnchoredCategorySeriesProxyModule
    {
        public static void Register (IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "HorizontalAnchoredCategorySeriesProxyModule");
        }

        public static void MarkIsLoadRequested (IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "HorizontalAnchoredCategorySeriesProxyModule");
        }

        public static bool IsLoadRequested (IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "HorizontalAnchoredCategorySeriesProxyModule");
        }
    }
}
