namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicMapDashboardTileDescriptionModule
	{
		/// <summary>
		/// Combines the full geographic map module with the dashboard tile module.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			GeographicMapDescriptionModule.Register(context);
			DashboardTileDescriptionModule.Register(context);

		}

	}
}
