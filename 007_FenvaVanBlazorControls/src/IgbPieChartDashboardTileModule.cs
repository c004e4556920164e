namespace FenvaVan.Blazor.Controls
{
    public class IgbPieChartDashboardTileModule
    {
        /// <summary>
        /// Loads the tile module, then marks the data pie chart and dashboard tile modules as
        /// requested without loading them.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PieChartDashboardTileModule");
            IgbDataPieChartModule.MarkIsLoadRequested(runtime);
            IgbDashboardTileModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PieChartDashboardTileModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PieChartDashboardTileModule");
        }

        public IgbPieChartDashboardTileModule()
        {
        }
    }
}
