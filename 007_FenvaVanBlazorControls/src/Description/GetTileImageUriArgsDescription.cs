using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Tile image request data: the tile level and X and Y position as ints, plus the image URI
	/// string.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class GetTileImageUriArgsDescription : Description
	{

		#region Private fields
		private int _tileLevel;
		private int _tilePositionX;
		private int _tilePositionY;
		private string _tileImageUri;
		#endregion

		/// <summary>
		/// Declared virtual rather than override. It must stay equal to the GetTileImageUriArgs
		/// name used in its metadata registration.
		/// </summary>
		public virtual string Type { get { return "GetTileImageUriArgs"; } }

		[ClientName("tileLevel")]
		public int TileLevel {
			get
			{
				return _tileLevel;
			}
			set
            {
				_tileLevel = value;
				MarkDirty(nameof(TileLevel));
            }
		}

		[ClientName("tilePositionX")]
		public int TilePositionX {
			get
			{
				return _tilePositionX;
			}
			set
            {
				_tilePositionX = value;
				MarkDirty(nameof(TilePositionX));
            }
		}

		[ClientName("tilePositionY")]
		public int TilePositionY {
			get
			{
				return _tilePositionY;
			}
			set
            {
				_tilePositionY = value;
				MarkDirty(nameof(TilePositionY));
            }
		}

		[ClientName("tileImageUri")]
		public string TileImageUri {
			get
			{
				return _tileImageUri;
			}
			set
            {
				_tileImageUri = value;
				MarkDirty(nameof(TileImageUri));
            }
		}

	}

}
