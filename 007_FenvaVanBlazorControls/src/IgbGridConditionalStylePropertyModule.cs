namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers tied to one module name. All three calls use the same string, so any change
    /// to the name must be made in all three.
    /// </summary>
    public class IgbGridConditionalStylePropertyModule
    {
        /// <summary>
        /// Starts the required modules for loading.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GridConditionalStylePropertyModule");
        }

        /// <summary>
        /// Marks the module as required by the component to start loading dynamically.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridConditionalStylePropertyModule");
        }

        /// <summary>
        /// Checks if the module is required by the component to start loading dynamically.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GridConditionalStylePropertyModule");
        }
    }
}
