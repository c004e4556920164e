namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registering, marking and checking are all keyed per runtime by "HeaderRowSeparatorModule",
    /// so the name must match in all three calls.
    /// </summary>
    public class IgbHeaderRowSeparatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "HeaderRowSeparatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "HeaderRowSeparatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "HeaderRowSeparatorModule");
        }
    }
}
