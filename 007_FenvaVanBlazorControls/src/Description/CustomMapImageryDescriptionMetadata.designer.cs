using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
	public class CustomMapImageryDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (CustomMapImageryDescriptionMetadata._metadata == null)
			{
				CustomMapImageryDescriptionMetadata._metadata = new Dictionary<string, string>();

				FillMetadata(CustomMapImageryDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(CustomMapImageryDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(CustomMapImageryDescriptionMetadata._metadata);

			GetTileImageUriArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
			metadata["GetTileImageUriRef"] = "EventRef::getTileImageUri";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomMapImagery", () => { return new CustomMapImageryDescription(); });
			context.Register("CustomMapImagery", CustomMapImageryDescriptionMetadata._metadata);
		}
	}
}
