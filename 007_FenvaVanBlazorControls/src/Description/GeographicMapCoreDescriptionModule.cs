namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicMapCoreDescriptionModule
	{
		/// <summary>
		/// The imagery modules register before the map. The map's own EnsureMetadata also registers
		/// the abstract imagery base.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			BingMapsMapImageryDescriptionModule.Register(context);
			OpenStreetMapImageryDescriptionModule.Register(context);
			CustomMapImageryDescriptionModule.Register(context);
			ArcGISOnlineMapImageryDescriptionModule.Register(context);
			GeographicMapDescriptionMetadata.Register(context);

		}

	}
}
