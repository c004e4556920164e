namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by the module name "SectionFooterModule". The name must match the one
    /// the renderer side knows.
    /// </summary>
    public class IgbSectionFooterModule
    {
        /// <summary>
        /// The module is up for creation
        /// </summary>
        /// <param name="runtime">The web page hosting the FenvaVan for Blazor runtime</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "SectionFooterModule");
        }

        /// <summary>
        /// Declares that a module should be loaded
        /// </summary>
        /// <param name="runtime">The web page hosting the FenvaVan for Blazor runtime</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the request without calling Load. Register is the method that calls
            // ModuleLoader.Load.
            ModuleLoader.MarkIsLoadRequested(runtime, "SectionFooterModule");
        }

        /// <summary>
        /// Returns the status of a particular custom Blazor module
        /// </summary>
        /// <param name="runtime">The web page hosting the FenvaVan for Blazor runtime</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SectionFooterModule");
        }

    }
}
