namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Used to control "deferred loading" of the JavaScript library.
    /// Either call Register() explicitly if "defer-js-load" is set, or
    /// add [Inject] IgbRangeAreaSeriesModule and it will
    /// automatically satisfy the load requirement.
    /// </summary>
    public class IgbRangeAreaSeriesModule
    {
        /// <summary>
        /// Loads JavaScript for the IgbRangeAreaSeries component.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The key "RangeAreaSeriesModule" must match the other two methods here and the check
            // in IgbRangeAreaSeries.EnsureModulesLoaded.
            ModuleLoader.Load(runtime, "RangeAreaSeriesModule");
        }

        /// <summary>
        /// Marks the IgbRangeAreaSeries for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This flags the key only, so EnsureModulesLoaded skips its own Register call for it.
            ModuleLoader.MarkIsLoadRequested(runtime, "RangeAreaSeriesModule");
        }

        /// <summary>
        /// Returns whether the IgbRangeAreaSeries was marked for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // EnsureModulesLoaded reads this to decide whether to call Register.
            return ModuleLoader.IsLoadRequested(runtime, "RangeAreaSeriesModule");
        }
    }
}
