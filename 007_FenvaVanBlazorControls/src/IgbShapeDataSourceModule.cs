using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers for the runtime module. All three must use the same module name string.
    /// </summary>
    public class IgbShapeDataSourceModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads the runtime module that the ShapeDataSource elements depend on.
            ModuleLoader.Load(runtime, "ShapeDataSourceModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ShapeDataSourceModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ShapeDataSourceModule");
        }
    }
}
