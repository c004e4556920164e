namespace FenvaVan.Blazor.Controls.Description
{
	using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class WebGridToolbarTitleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
            // Registers only the title; the content metadata is not registered on its own here.
            WebGridToolbarTitleDescriptionMetadata.Register(context);
		}
	}
}
