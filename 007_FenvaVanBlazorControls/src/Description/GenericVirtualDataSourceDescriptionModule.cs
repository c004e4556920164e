namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GenericVirtualDataSourceDescriptionModule
	{
		/// <summary>
		/// Registers the description, its metadata and its page-request event-args metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			GenericVirtualDataSourceDescriptionMetadata.Register(context);

		}

	}
}
