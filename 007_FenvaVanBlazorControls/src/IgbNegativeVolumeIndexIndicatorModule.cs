using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested share one module key, so all three refer
    /// to the same module.
    /// </summary>
    public class IgbNegativeVolumeIndexIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "NegativeVolumeIndexIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        { 
            ModuleLoader.MarkIsLoadRequested(runtime, "NegativeVolumeIndexIndicatorModule"); 
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        { 
            return ModuleLoader.IsLoadRequested(runtime, "NegativeVolumeIndexIndicatorModule"); 
        }
    }
}
