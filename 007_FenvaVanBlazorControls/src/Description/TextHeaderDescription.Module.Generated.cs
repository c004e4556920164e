namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
	public class TextHeaderDescriptionModule
	{
		/// <summary>
		/// Forwards to the metadata class, which registers both the constructor and the map.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			TextHeaderDescriptionMetadata.Register(context);
		}
	}
}
