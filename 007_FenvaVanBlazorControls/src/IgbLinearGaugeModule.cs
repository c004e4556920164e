namespace FenvaVan.Blazor.Controls
{
    public class IgbLinearGaugeModule
    {
        /// <summary>
        /// This marks the core and interactivity modules without calling their Register. The range
        /// and number-format marks in the core Register do not happen from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "LinearGaugeModule");
            IgbLinearGaugeCoreModule.MarkIsLoadRequested(runtime);
            IgbDVInteractivityModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LinearGaugeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LinearGaugeModule");
        }
    }
}
