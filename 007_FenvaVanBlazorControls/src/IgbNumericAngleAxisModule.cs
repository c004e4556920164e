namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// IgbNumericAngleAxis checks IsLoadRequested before calling Register, so Register is skipped
    /// once a load was requested.
    /// </summary>
    public class IgbNumericAngleAxisModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "NumericAngleAxisModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "NumericAngleAxisModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "NumericAngleAxisModule");
        }
    }
}
