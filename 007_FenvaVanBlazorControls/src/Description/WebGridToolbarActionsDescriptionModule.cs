using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class WebGridToolbarActionsDescriptionModule
	{
		/// <summary>
		/// Forwards to the metadata class for the actions container.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebGridToolbarActionsDescriptionMetadata.Register(context);
		}
	}
}
