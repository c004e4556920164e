namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	public class TileSeriesDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TileSeries

		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that has seen this map returns here, which also skips the imagery
			// registration below.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			// Runs only on the first pass for this map, after MarkSeen. It registers the imagery
			// type so TileImagery's type is known to the context.
			GeographicMapImageryDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["TileImagery"] = "ExportedType:GeographicMapImagery";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TileSeries", () => new TileSeriesDescription());
			context.Register("TileSeries", _metadata);
		}
	}
}
