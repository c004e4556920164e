using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class WebGridToolbarDescriptionModule
	{
		/// <summary>
		/// Forwards to the metadata class, which also registers the Grid directive type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebGridToolbarDescriptionMetadata.Register(context);
		}
	}
}
