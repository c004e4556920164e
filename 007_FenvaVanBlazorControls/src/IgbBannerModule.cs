namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "WebBannerModule"; all three members must use the same name.
    /// </summary>
    public class IgbBannerModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebBannerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebBannerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebBannerModule");
        }
    }
}
