namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Used to control "deferred loading" of the JavaScript library.
    /// Either call Register() explicitly if "defer-js-load" is set, or
    /// add [Inject] IgbRangeSliderModule and it will
    /// automatically satisfy the load requirement.
    /// </summary>
    public class IgbRangeSliderModule
    {
        /// <summary>
        /// Loads JavaScript for the WebRangeSlider component.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Registering the range slider also marks the slider base module as requested.
            // Removing the second call leaves the base unmarked when only this module is
            // registered.
            ModuleLoader.Load(runtime, "WebRangeSliderModule");
            // This marks the base only and does not load it. The mark comes after the range slider
            // load has been requested.
            IgbSliderBaseModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Marks the WebRangeSlider for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This flags "WebRangeSliderModule" only. Unlike Register, it does not touch the
            // slider base module.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebRangeSliderModule");
        }

        /// <summary>
        /// Returns whether the WebRangeSlider was marked for deferred load.
        /// </summary>
        /// <param name="runtime">The runtime FenvaVan for Blazor instance.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebRangeSliderModule");
        }
    }
}
