namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "WebAvatarModule"; all three members must use the same name.
    /// </summary>
    public class IgbAvatarModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebAvatarModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebAvatarModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebAvatarModule");
        }
    }
}
