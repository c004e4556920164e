namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Each call passes the same module name; changing it in one place but not the others splits
    /// the load state.
    /// </summary>
    public class IgbNumberFormatSpecifierModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "NumberFormatSpecifierModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumberFormatSpecifierModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "NumberFormatSpecifierModule");
        }
    }
}
