using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class PinnedAreaSeparatorDescriptionModule
{
	public static void Register(TypeDescriptionContext context)
	{
		// Registers the separator metadata and its description constructor.
		FenvaVan.Blazor.Controls.Description.PinnedAreaSeparatorDescriptionMetadata.Register(context); 
	}
}
