namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load, mark or query the "WebRippleModule" script module for a given
    /// runtime.
    /// </summary>
    public class IgbRippleModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebRippleModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebRippleModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebRippleModule");
        }
    }
}
