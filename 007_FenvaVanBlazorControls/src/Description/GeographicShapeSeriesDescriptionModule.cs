using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
    public class GeographicShapeSeriesDescriptionModule
	{
		/// <summary>
		/// Registers GeographicShapeSeries metadata, which in turn registers its dependent types.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			GeographicShapeSeriesDescriptionMetadata.Register(context);
		}
	}

}
