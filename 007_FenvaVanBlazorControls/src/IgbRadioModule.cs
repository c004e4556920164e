namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Used to control "deferred loading" of the JavaScript library.
    /// Either call Register() explicitly if "defer-js-load" is set, or
    /// add [Inject] IgbRadioModule and it will
    /// automatically satisfy the load requirement.
    /// </summary>
    public class IgbRadioModule
    {
        /// <summary>
        /// Loads JavaScript for the WebRadio component.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The key "WebRadioModule" must stay identical in all three methods, so that loading,
            // marking and the requested check refer to one loader entry.
            ModuleLoader.Load(runtime, "WebRadioModule");
        }

        /// <summary>
        /// Marks the WebRadio for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This only flags the key as requested, with no load. Loading happens through
            // Register.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebRadioModule");
        }

        /// <summary>
        /// Returns whether the WebRadio was marked for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This reads back the flag set by MarkIsLoadRequested under the same key.
            return ModuleLoader.IsLoadRequested(runtime, "WebRadioModule");
        }
    }
}
