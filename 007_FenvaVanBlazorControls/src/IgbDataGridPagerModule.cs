namespace  FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that request, mark and check loading of the browser-side module under the
    /// name "DataGridPagerModule". All three must use the same name string.
    /// </summary>
    public class IgbDataGridPagerModule
    {
        /// <summary>
        /// Registers the module
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataGridPagerModule");
        }

        /// <summary>
        /// Marks that the module load is requested
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataGridPagerModule");
        }

        /// <summary>
        /// Checks whether the module load is requested
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataGridPagerModule");
        }

    }
}
