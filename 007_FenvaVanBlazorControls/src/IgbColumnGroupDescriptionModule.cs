namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents the IgbColumnGroupDescription ES module.
    /// </summary>
    public class IgbColumnGroupDescriptionModule
    {
        /// <summary>
        /// Registers the IgbColumnGroupDescription module.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same module name string is used by Load, MarkIsLoadRequested and
            // IsLoadRequested. All three must be kept identical, or the check in
            // EnsureModulesLoaded stops matching.
            ModuleLoader.Load(runtime, "ColumnGroupDescriptionModule");
        }

        /// <summary>
        /// Indicates that the module has been requested to be loaded on the client.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This records the request only and loads nothing.
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnGroupDescriptionModule");
        }

        /// <summary>
        /// Returns a flag indicating if the module has been requested to be loaded on the client.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnGroupDescriptionModule");
        }
    }
}
