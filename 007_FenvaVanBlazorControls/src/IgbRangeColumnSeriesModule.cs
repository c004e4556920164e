namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Used to control "deferred loading" of the JavaScript library.
    /// Either call Register() explicitly if "defer-js-load" is set, or
    /// add [Inject] IgbRangeColumnSeriesModule and it will
    /// automatically satisfy the load requirement.
    /// </summary>
    public class IgbRangeColumnSeriesModule
    {
        /// <summary>
        /// Loads JavaScript for the IgbRangeColumnSeries component.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The key "RangeColumnSeriesModule" must match the other two methods here and the
            // check in IgbRangeColumnSeries.EnsureModulesLoaded.
            ModuleLoader.Load(runtime, "RangeColumnSeriesModule");
        }

        /// <summary>
        /// Marks the IgbRangeColumnSeries for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This only flags the key, so EnsureModulesLoaded in the series will then skip its own
            // Register call.
            ModuleLoader.MarkIsLoadRequested(runtime, "RangeColumnSeriesModule");
        }

        /// <summary>
        /// Returns whether the IgbRangeColumnSeries was marked for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // EnsureModulesLoaded reads this to decide whether to call Register.
            return ModuleLoader.IsLoadRequested(runtime, "RangeColumnSeriesModule");
        }
    }
}
