namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads, marks or checks the WebBaseOptionLikeModule script module. All three methods must use
    /// the same key so they refer to one module.
    /// </summary>
    public class IgbBaseOptionLikeModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebBaseOptionLikeModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebBaseOptionLikeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebBaseOptionLikeModule");
        }
    }
}
