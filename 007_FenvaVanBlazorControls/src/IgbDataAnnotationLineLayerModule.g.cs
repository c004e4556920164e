using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    public class IgbDataAnnotationLineLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataAnnotationLineLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataAnnotationLineLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataAnnotationLineLayerModule");
        }
    }
}
