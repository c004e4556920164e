namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicMapDescriptionModule
	{
		/// <summary>
		/// Pulls in every geographic series, imagery, scale and shape-source module. Dependency
		/// registration inside each EnsureMetadata runs once per context, but the final Register
		/// calls run again on repeats.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			GeographicShapeSeriesDescriptionModule.Register(context);
			GeographicPolylineSeriesDescriptionModule.Register(context);
			TileGeneratorMapImageryDescriptionModule.Register(context);
			HeatTileGeneratorDescriptionModule.Register(context);
			GeographicTileSeriesDescriptionModule.Register(context);
			SizeScaleDescriptionModule.Register(context);
			ValueBrushScaleDescriptionModule.Register(context);
			CustomPaletteColorScaleDescriptionModule.Register(context);
			GeographicProportionalSymbolSeriesDescriptionModule.Register(context);
			GeographicSymbolSeriesDescriptionModule.Register(context);
			GeographicScatterAreaSeriesDescriptionModule.Register(context);
			GeographicHighDensityScatterSeriesDescriptionModule.Register(context);
			GeographicContourLineSeriesDescriptionModule.Register(context);
			GeographicMapCoreDescriptionModule.Register(context);
			ShapeDataSourceDescriptionModule.Register(context);

		}

	}
}
