namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents the IgbColumnLayout ES module.
    /// </summary>
    public class IgbColumnLayoutModule
    {
        /// <summary>
        /// Registers the IgbColumnLayout module.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same module name string is used by Load, MarkIsLoadRequested and
            // IsLoadRequested. All three must be kept identical for the load check to work.
            ModuleLoader.Load(runtime, "WebColumnLayoutModule");
        }

        /// <summary>
        /// Indicates that the module has been requested to be loaded on the client.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This records the request only and loads nothing.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebColumnLayoutModule");
        }

        /// <summary>
        /// Returns a flag indicating if the module has been requested to be loaded on the client.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebColumnLayoutModule");
        }
    }
}
