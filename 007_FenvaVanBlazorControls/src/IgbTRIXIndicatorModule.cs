namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods share the "TRIXIndicatorModule" key. Change it in every place or lookups
    /// will disagree.
    /// </summary>
    public class IgbTRIXIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "TRIXIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "TRIXIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "TRIXIndicatorModule");
        }
    }
}
