using System.Dynamic;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by one module name. All three methods must use the same string, or the
    /// load check never matches.
    /// </summary>
    public class IgbCommodityChannelIndexIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CommodityChannelIndexIndicatorModule");
        }
    
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CommodityChannelIndexIndicatorModule");
        }
    
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CommodityChannelIndexIndicatorModule");
        }
    
    }
    
}
