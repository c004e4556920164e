namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods use the same module name. Changing it in only one place would split the
    /// load state.
    /// </summary>
    public class IgbHorizontalRangeCategorySeriesProxyModule
    {
        public static void Register (IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "HorizontalRangeCategorySeriesProxyModule");
        }

        public static void MarkIsLoadRequested (IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "HorizontalRangeCategorySeriesProxyModule");
        }

        public static bool IsLoadRequested (IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "HorizontalRangeCategorySeriesProxyModule");
        }
    }
}
