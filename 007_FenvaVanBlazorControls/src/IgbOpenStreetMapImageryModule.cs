using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load or track the "OpenStreetMapImageryModule" script module for a
    /// runtime.
    /// </summary>
    public class IgbOpenStreetMapImageryModule
    {
        public static void Register(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.Load(runtime, "OpenStreetMapImageryModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) 
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "OpenStreetMapImageryModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) 
        {
            return ModuleLoader.IsLoadRequested(runtime, "OpenStreetMapImageryModule");
        }
    }
}
