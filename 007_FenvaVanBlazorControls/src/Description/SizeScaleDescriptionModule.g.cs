using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class SizeScaleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			SizeScaleDescriptionMetadata.Register(context);
		}
	}
}
