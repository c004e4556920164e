using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicTileSeriesDescriptionMetadata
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

			// The dependents match the two new entries: GeographicMapImagery for TileImagery, and
			// the args type for ImageTilesReadyRef.
			GeographicMapImageryDescriptionMetadata.Register(context);
			ImageTilesReadyEventArgsDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)  {
			GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			// Inherits every shape-series base key, including ItemSearchMode and FillScale.
			metadata["TileImagery"] = "ExportedType:GeographicMapImagery";
			metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";


		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GeographicTileSeries", () => new GeographicTileSeriesDescription());
			context.Register("GeographicTileSeries", _metadata);
		}
	}

}
