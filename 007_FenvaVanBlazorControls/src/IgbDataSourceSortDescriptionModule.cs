using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// All three methods use the same module name. Changing the name in one method alone would make
    /// IsLoadRequested disagree with Register.
    /// </summary>
    public class IgbDataSourceSortDescriptionModule {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, $"DataSourceSortDescriptionModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, $"DataSourceSortDescriptionModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, $"DataSourceSortDescriptionModule");
        }
    }
}
