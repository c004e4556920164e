namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "FormatSpecifierModule". Register, MarkIsLoadRequested and
    /// IsLoadRequested must share this name to agree with each other.
    /// </summary>
    public class IgbFormatSpecifierModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "FormatSpecifierModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FormatSpecifierModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FormatSpecifierModule");
        }
    }
}
