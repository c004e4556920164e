using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or track the "OnBalanceVolumeIndicatorModule" script module for a
    /// runtime.
    /// </summary>
    public class IgbOnBalanceVolumeIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "OnBalanceVolumeIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "OnBalanceVolumeIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "OnBalanceVolumeIndicatorModule");
        }
    }
}
