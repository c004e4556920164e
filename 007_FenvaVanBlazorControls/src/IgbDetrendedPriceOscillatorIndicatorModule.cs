namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDetrendedPriceOscillatorIndicatorModule
    {        
        /// <summary>
        /// Requests the module by name. MarkIsLoadRequested records the request without calling
        /// Load.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DetrendedPriceOscillatorIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DetrendedPriceOscillatorIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DetrendedPriceOscillatorIndicatorModule");
        }
    }
}
