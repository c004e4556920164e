namespace FenvaVan.Blazor.Controls.Description
{
	using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class WebGridToolbarExporterDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
            // Registers only this type's metadata; the base toolbar directive module is not
            // registered here.
            WebGridToolbarExporterDescriptionMetadata.Register(context);
		}
	}
}
