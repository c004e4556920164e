using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class PointSeriesDescriptionModule
{
	public static void Register(TypeDescriptionContext context)
	{
		// Registers the point series metadata and its description constructor.
		FenvaVan.Blazor.Controls.Description.PointSeriesDescriptionMetadata.Register(context); 
	}
}
