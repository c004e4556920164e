namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents the IgbColumnGrouping ES module.
    /// </summary>
    public class IgbColumnGroupingModule
    {
        /// <summary>
        /// Registers the IgbColumnGrouping module.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same module name string is used by Load, MarkIsLoadRequested and
            // IsLoadRequested. All three must be kept identical for the load check to work.
            ModuleLoader.Load(runtime, "ColumnGroupingModule");
        }

        /// <summary>
        /// Indicates that the module has been requested to be loaded on the client.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This records the request only and loads nothing.
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnGroupingModule");
        }

        /// <summary>
        /// Returns a flag indicating if the module has been requested to be loaded on the client.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ColumnGroupingModule");
        }
    }
}
