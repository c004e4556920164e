namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicContourLineSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Registers the contour line series description together with its nested scale,
			// resolver and event metadata.
			GeographicContourLineSeriesDescriptionMetadata.Register(context);

		}

	}
}
