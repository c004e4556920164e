namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registering, marking and checking are all keyed per runtime by "HeaderSeparatorModule", so
    /// the name must match in all three calls.
    /// </summary>
    public class IgbHeaderSeparatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "HeaderSeparatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "HeaderSeparatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "HeaderSeparatorModule");
        }
    }
}
