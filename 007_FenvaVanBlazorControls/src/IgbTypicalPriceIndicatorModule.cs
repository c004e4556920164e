namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods share the "TypicalPriceIndicatorModule" key. Change it in every place or
    /// lookups will disagree.
    /// </summary>
    public class IgbTypicalPriceIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "TypicalPriceIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "TypicalPriceIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "TypicalPriceIndicatorModule");
        }
    }
}
