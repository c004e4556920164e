namespace FenvaVan.Blazor.Controls
{
    public class IgbLinearGaugeCoreModule
    {
        /// <summary>
        /// The range and number-format modules are only marked as requested, not loaded here. A
        /// later IsLoadRequested check on them therefore skips their Register.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "LinearGaugeCoreModule");
            IgbLinearGraphRangeModule.MarkIsLoadRequested(runtime);
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LinearGaugeCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LinearGaugeCoreModule");
        }
    }
}
