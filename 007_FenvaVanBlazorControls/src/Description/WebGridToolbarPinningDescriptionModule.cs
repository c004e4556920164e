namespace FenvaVan.Blazor.Controls.Description
{
	using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class WebGridToolbarPinningDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
            // The base module is registered as well, before this type's metadata.
            WebBaseToolbarColumnActionsDirectiveDescriptionModule.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
		}
	}
}
