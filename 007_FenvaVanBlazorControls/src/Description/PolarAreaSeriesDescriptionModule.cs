using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class PolarAreaSeriesDescriptionModule
{
	public static void Register(TypeDescriptionContext context)
	{
		// Registers the polar area series metadata and its description constructor.
		FenvaVan.Blazor.Controls.Description.PolarAreaSeriesDescriptionMetadata.Register(context); 
	}
}
