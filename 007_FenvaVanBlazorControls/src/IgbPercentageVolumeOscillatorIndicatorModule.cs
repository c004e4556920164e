namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by one module name, which all three must pass to ModuleLoader
    /// unchanged.
    /// </summary>
    public class IgbPercentageVolumeOscillatorIndicatorModule
    {
        /// <summary>
        /// Loads the module; it declares no dependent modules.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PercentageVolumeOscillatorIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PercentageVolumeOscillatorIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PercentageVolumeOscillatorIndicatorModule");
        }

        public IgbPercentageVolumeOscillatorIndicatorModule()
        {
        }
    }
}
