namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "WebBadgeModule"; all three members must use the same name.
    /// </summary>
    public class IgbBadgeModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebBadgeModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebBadgeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebBadgeModule");
        }
    }
}
