namespace FenvaVan.Blazor.Controls
{
    public class IgbGeographicMapModule
    {
        /// <summary>
        /// Only GeographicMapModule itself is loaded here. The series, imagery, scale and data
        /// source modules it depends on are just flagged as requested, not loaded by this call.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicMapModule");
            IgbGeographicShapeSeriesModule.MarkIsLoadRequested(runtime);
            IgbGeographicPolylineSeriesModule.MarkIsLoadRequested(runtime);
            IgbTileGeneratorMapImageryModule.MarkIsLoadRequested(runtime);
            IgbHeatTileGeneratorModule.MarkIsLoadRequested(runtime);
            IgbGeographicTileSeriesModule.MarkIsLoadRequested(runtime);
            IgbSizeScaleModule.MarkIsLoadRequested(runtime);
            IgbValueBrushScaleModule.MarkIsLoadRequested(runtime);
            IgbCustomPaletteColorScaleModule.MarkIsLoadRequested(runtime);
            IgbGeographicProportionalSymbolSeriesModule.MarkIsLoadRequested(runtime);
            IgbGeographicSymbolSeriesModule.MarkIsLoadRequested(runtime);
            IgbGeographicScatterAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbGeographicHighDensityScatterSeriesModule.MarkIsLoadRequested(runtime);
            IgbGeographicContourLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbGeographicMapCoreModule.MarkIsLoadRequested(runtime);
            IgbShapeDataSourceModule.MarkIsLoadRequested(runtime);
        }
        /// <summary>
        /// Flags GeographicMapModule as wanted without loading it. IsLoadRequested reads the same
        /// flag under the same module name.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicMapModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicMapModule");
        }
    }
}
