using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	public class GotFocusEventArgsDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

		}

		/// <summary>
		/// Left empty, so GotFocusEventArgs is registered with an empty property map but can still
		/// be constructed by name.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)  {
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GotFocusEventArgs", () => new GotFocusEventArgsDescription());
			context.Register("GotFocusEventArgs", _metadata);
		}
	}

}
