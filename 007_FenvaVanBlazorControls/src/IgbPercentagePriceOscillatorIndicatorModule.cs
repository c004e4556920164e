namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by one module name, which all three must pass to ModuleLoader
    /// unchanged.
    /// </summary>
    public class IgbPercentagePriceOscillatorIndicatorModule
    {
        /// <summary>
        /// Loads the module; it declares no dependent modules.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PercentagePriceOscillatorIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PercentagePriceOscillatorIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PercentagePriceOscillatorIndicatorModule");
        }

        public IgbPercentagePriceOscillatorIndicatorModule()
        {
        }
    }
}
