namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods pass the same module key "WebBaseAlertLikeModule" to ModuleLoader, so the
    /// strings must stay identical.
    /// </summary>
    public class IgbBaseAlertLikeModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebBaseAlertLikeModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebBaseAlertLikeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebBaseAlertLikeModule");
        }
    }
}
