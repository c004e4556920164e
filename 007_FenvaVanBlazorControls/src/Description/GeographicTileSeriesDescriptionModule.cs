using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
    public class GeographicTileSeriesDescriptionModule
	{
		/// <summary>
		/// Registers GeographicTileSeries metadata along with its imagery and event args
		/// dependents.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			GeographicTileSeriesDescriptionMetadata.Register(context);
		}
	}

}
