namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// Extends the map imagery entries with the tile generator property.
	/// </summary>
	public class TileGeneratorMapImageryDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TileGeneratorMapImagery

		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
			// A bare ExportedType with no type name after it, unlike entries such as
			// "ExportedType:GeographicMapImagery".
			metadata["TileGenerator"] = "ExportedType";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// The shared map must be ready before Register receives it, because _metadata is null
			// until EnsureMetadata runs.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TileGeneratorMapImagery", () => new TileGeneratorMapImageryDescription());
			context.Register("TileGeneratorMapImagery", _metadata);
		}
	}
}
