namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads or checks the browser-side module named GridConditionalStyleModule for one runtime.
    /// </summary>
    public class IgbGridConditionalStyleModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GridConditionalStyleModule");
        }

        /// <summary>
        /// Records the request without loading the module.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridConditionalStyleModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GridConditionalStyleModule");
        }
    }
}
