using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// All three methods use the same module name. Changing the name in one method alone would make
    /// IsLoadRequested disagree with Register.
    /// </summary>
    public class IgbDataSourceGroupDescriptionModule {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, $"DataSourceGroupDescriptionModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, $"DataSourceGroupDescriptionModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, $"DataSourceGroupDescriptionModule");
        }
    }
}
