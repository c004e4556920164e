using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// No base FillMetadata is called, so only these four keys are registered.
	/// </summary>
	public class GetTileImageUriArgsDescriptionMetadata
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

		internal static void FillMetadata(Dictionary<string, string> metadata)  {
			metadata["TileLevel"] = "Number:int";
			metadata["TilePositionX"] = "Number:int";
			metadata["TilePositionY"] = "Number:int";
			metadata["TileImageUri"] = "String";


		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The type is concrete, so a constructor is registered alongside the metadata.
			context.RegisterDescriptionConstructor("GetTileImageUriArgs", () => new GetTileImageUriArgsDescription());
			context.Register("GetTileImageUriArgs", _metadata);
		}
	}

}
