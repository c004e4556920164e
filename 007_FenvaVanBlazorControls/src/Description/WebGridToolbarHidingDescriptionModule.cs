namespace FenvaVan.Blazor.Controls.Description
{
	using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class WebGridToolbarHidingDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
            // Registers the column-actions base module as well, before this type's metadata.
            WebBaseToolbarColumnActionsDirectiveDescriptionModule.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
		}
	}
}
