namespace FenvaVan.Blazor.Controls
{
    using Microsoft.JSInterop;

    /// <summary>
    /// All three methods must pass the same key. It is the only thing that ties a Register call to
    /// IsLoadRequested.
    /// </summary>
    public class IgbWeightedCloseIndicatorModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WeightedCloseIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WeightedCloseIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WeightedCloseIndicatorModule");
        }

    }
}
