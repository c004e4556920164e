namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
	[DontObfuscate]
    public class TileSeriesDescription : ShapeSeriesBaseDescription
	{
		private GeographicMapImageryDescription _tileImagery;

		public override string Type { get { return "TileSeries"; } }

		#region Properties

		/// <summary>
		/// Accepts any GeographicMapImageryDescription subclass, such as
		/// TileGeneratorMapImageryDescription. Every assignment marks TileImagery dirty.
		/// </summary>
		[ClientName("tileImagery")]
		public GeographicMapImageryDescription TileImagery
		{
			get
			{
				return _tileImagery;
			}

			set
			{
				_tileImagery = value;
				MarkDirty("TileImagery");
			}
		}

		#endregion
	}

	[DontObfuscate]
	public class TileSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TileSeriesDescriptionMetadata.Register(context);
		}
	}
}
