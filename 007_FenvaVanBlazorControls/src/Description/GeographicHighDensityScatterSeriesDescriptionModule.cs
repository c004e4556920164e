namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicHighDensityScatterSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registers the high-density scatter series description and its progressive-load event
			// metadata.
			GeographicHighDensityScatterSeriesDescriptionMetadata.Register(context);

		}

	}
}
