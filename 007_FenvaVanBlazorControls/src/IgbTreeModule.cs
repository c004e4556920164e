namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components.Web;

    /// <summary>
    /// Represents the Tree module.
    /// </summary>
    public class IgbTreeModule
    {
        /// <summary>
        /// Registers the Tree module.
        /// </summary>
        /// <param name="runtime">The Blazor runtime to register the module with.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Also flags IgbTreeItemModule as requested without calling its Register. A later
            // IsLoadRequested check for tree items then returns the flag set here.
            ModuleLoader.Load(runtime, "WebTreeModule");
            IgbTreeItemModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Marks that this Module has been requested to load on Runtime. Dependent modules could use that to ensure their required components will be imported. 
        /// </summary>
        /// <param name="runtime">The runtime upon which module is accessed.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Unlike Register, this does not call ModuleLoader.Load; it only records the request
            // under the same module name.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebTreeModule");
        }

        /// <summary>
        /// Check whatever this module is requested to load on Runtime.
        /// </summary>
        /// <param name="runtime">The runtime upon which module is accessed.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebTreeModule");
        }
    }
}
