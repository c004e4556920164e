namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// Module for supporting WebGridToolbarPinningModule features
    /// </summary>
    public partial class IgbGridToolbarPinningModule 
    {
        /// <summary>
        /// Registers the JS module for the resource
        /// </summary>
        /// <param name="runtime">The FenvaVan for Blazor runtime</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module name string is the same one Load, MarkIsLoadRequested and IsLoadRequested
            // receive here, so a rename must change all three.
            ModuleLoader.Load(runtime, "WebGridToolbarPinningModule");
        }

        /// <summary>
        /// Marks that the JS module is being requested to be loaded
        /// </summary>
        /// <param name="runtime">The FenvaVan for Blazor runtime</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the request under the name IsLoadRequested checks, without calling Load.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridToolbarPinningModule");
        }

        /// <summary>
        /// Checks if the JS module is requested to be loaded
        /// </summary>
        /// <param name="runtime">The FenvaVan for Blazor runtime</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridToolbarPinningModule");
        }
    }
}
