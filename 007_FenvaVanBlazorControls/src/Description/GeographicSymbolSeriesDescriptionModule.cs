using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
    public class GeographicSymbolSeriesDescriptionModule
	{
		/// <summary>
		/// Registers GeographicSymbolSeries metadata and, through it, the scatter event args types.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			GeographicSymbolSeriesDescriptionMetadata.Register(context);
		}
	}

}
