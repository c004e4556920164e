namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods key on the same module name, which must match the client module's name.
    /// </summary>
    public class IgbNumberAbbreviatorModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "NumberAbbreviatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumberAbbreviatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "NumberAbbreviatorModule");
        }
    }
}
