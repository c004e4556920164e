namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Used to control "deferred loading" of the JavaScript library.
    /// Either call Register() explicitly if "defer-js-load" is set, or
    /// add [Inject] IgbRadioGroupModule and it will
    /// automatically satisfy the load requirement.
    /// </summary>
    public class IgbRadioGroupModule
    {
        /// <summary>
        /// Loads JavaScript for the WebRadioGroup component.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The key "WebRadioGroupModule" is the one identifier shared by all three methods
            // here. Loading, marking and the requested check must use the same string, or they act
            // on different loader entries.
            ModuleLoader.Load(runtime, "WebRadioGroupModule");
        }

        /// <summary>
        /// Marks the WebRadioGroup for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This only sets the requested flag for the key. It does not load anything, so
            // Register must still run at some point.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebRadioGroupModule");
        }

        /// <summary>
        /// Returns whether the WebRadioGroup was marked for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This reports the flag that MarkIsLoadRequested sets for the same key.
            return ModuleLoader.IsLoadRequested(runtime, "WebRadioGroupModule");
        }
    }
}
