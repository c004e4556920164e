namespace FenvaVan.Blazor.Controls
{
    using Microsoft.JSInterop;

    /// <summary>
    /// The same key string must be used by Register, MarkIsLoadRequested and IsLoadRequested for
    /// load tracking to match.
    /// </summary>
    public class IgbWilliamsPercentRIndicatorModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WilliamsPercentRIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WilliamsPercentRIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WilliamsPercentRIndicatorModule");
        }

    }
}
