using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    public class IgbDataAnnotationRectLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataAnnotationRectLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataAnnotationRectLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataAnnotationRectLayerModule");
        }
    }
}
