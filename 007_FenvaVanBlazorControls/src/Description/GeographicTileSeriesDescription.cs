using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Shape series base extended with a tile imagery source and the handler name for the
	/// imageTilesReady event.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class GeographicTileSeriesDescription : GeographicShapeSeriesBaseDescription
	{

		#region Private fields
		private GeographicMapImageryDescription _tileImagery;
		private string _imageTilesReady;
		#endregion

		public override string Type { get { return "GeographicTileSeries"; } }

		[ClientName("tileImagery")]
		public GeographicMapImageryDescription TileImagery {
			get
			{
				return _tileImagery;
			}
			set
            {
				_tileImagery = value;
				MarkDirty(nameof(TileImagery));
            }
		}

		[ClientName("imageTilesReadyRef")]
		[NativeProperty()]
		public string ImageTilesReadyRef {
			get
			{
				return _imageTilesReady;
			}
			set
            {
				_imageTilesReady = value;
				MarkDirty(nameof(ImageTilesReadyRef));
            }
		}

	}

}
