using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class WebGridToolbarAdvancedFilteringDescriptionModule
	{
		/// <summary>
		/// Forwards to the metadata class, which also registers the overlay settings type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
		}
	}
}
