using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// The base settings for every map imagery description. It is abstract, so no constructor is
	/// registered for it.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class GeographicMapImageryDescription : Description
	{
		#region Members

		private RectDescription _windowRect;
		/// <summary>
		/// A back reference to the owning map. Its metadata type name, XamGeographicMap, differs
		/// from the GeographicMap key under which the map is registered.
		/// </summary>
		private GeographicMapDescription _geographicMap;
		private System.String _referer;
		private System.Boolean _isHorizontalWrappingEnabled;
		private System.String _userAgent;
		private System.Double _opacity;
		private System.String _imageTilesReady;
		private System.String _imagesChanged;
		private System.String _cancellingImage;
		private System.String _downloadingImage;

		#endregion
		#region Constructor

		public GeographicMapImageryDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		/// <summary>
		/// Virtual so that concrete imagery types can return their own name.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "GeographicMapImagery";
			}
		}

		/// <summary>
		/// A RectDescription typed Rect. Replacing the object marks the setting dirty; mutating it
		/// in place does not.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("windowRect")]
		public RectDescription WindowRect
		{
			get
			{
				return this._windowRect;
			}

			set
			{
				this._windowRect = value;
				this.MarkDirty("WindowRect");
			}
		}

		[System.Runtime.CompilerServices.ClientName("geographicMap")]
		public GeographicMapDescription GeographicMap
		{
			get
			{
				return this._geographicMap;
			}

			set
			{
				this._geographicMap = value;
				this.MarkDirty("GeographicMap");
			}
		}

		[System.Runtime.CompilerServices.ClientName("referer")]
		public System.String Referer
		{
			get
			{
				return this._referer;
			}

			set
			{
				this._referer = value;
				this.MarkDirty("Referer");
			}
		}

		[System.Runtime.CompilerServices.ClientName("isHorizontalWrappingEnabled")]
		public System.Boolean IsHorizontalWrappingEnabled
		{
			get
			{
				return this._isHorizontalWrappingEnabled;
			}

			set
			{
				this._isHorizontalWrappingEnabled = value;
				this.MarkDirty("IsHorizontalWrappingEnabled");
			}
		}

		[System.Runtime.CompilerServices.ClientName("userAgent")]
		public System.String UserAgent
		{
			get
			{
				return this._userAgent;
			}

			set
			{
				this._userAgent = value;
				this.MarkDirty("UserAgent");
			}
		}

		[System.Runtime.CompilerServices.ClientName("opacity")]
		public System.Double Opacity
		{
			get
			{
				return this._opacity;
			}

			set
			{
				this._opacity = value;
				this.MarkDirty("Opacity");
			}
		}

		/// <summary>
		/// The four event references below are strings resolved through EventRef metadata. Each has
		/// its own event-args metadata registered in EnsureMetadata.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("imageTilesReadyRef")]
		public System.String ImageTilesReadyRef
		{
			get
			{
				return this._imageTilesReady;
			}

			set
			{
				this._imageTilesReady = value;
				this.MarkDirty("ImageTilesReadyRef");
			}
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("imagesChangedRef")]
		public System.String ImagesChangedRef
		{
			get
			{
				return this._imagesChanged;
			}

			set
			{
				this._imagesChanged = value;
				this.MarkDirty("ImagesChangedRef");
			}
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("cancellingImageRef")]
		public System.String CancellingImageRef
		{
			get
			{
				return this._cancellingImage;
			}

			set
			{
				this._cancellingImage = value;
				this.MarkDirty("CancellingImageRef");
			}
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("downloadingImageRef")]
		public System.String DownloadingImageRef
		{
			get
			{
				return this._downloadingImage;
			}

			set
			{
				this._downloadingImage = value;
				this.MarkDirty("DownloadingImageRef");
			}
		}

		#endregion // Properties

	}
}

////////////////////////////////////////////

#region Metadata Description

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicMapImageryDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GeographicMapImageryDescriptionMetadata._metadata == null)
		{
			GeographicMapImageryDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GeographicMapImageryDescriptionMetadata._metadata);
		}

		if (context.HasMetadata(GeographicMapImageryDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GeographicMapImageryDescriptionMetadata._metadata);

		// Registers the map, which registers this imagery again. HasMetadata returns early there
		// because MarkSeen has already run.
		GeographicMapDescriptionMetadata.Register(context);
		ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
		ImagesChangedEventArgsDescriptionMetadata.Register(context);
		CancellingMultiScaleImageEventArgsDescriptionMetadata.Register(context);
		DownloadingMultiScaleImageEventArgsDescriptionMetadata.Register(context);
	}

	/// <summary>
	/// No base fill call: this type derives directly from Description, and no inherited entries are
	/// added.
	/// </summary>
	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		metadata["WindowRect"] = "Rect";
		metadata["GeographicMap"] = "ExportedType:XamGeographicMap";
		metadata["Referer"] = "String";
		metadata["IsHorizontalWrappingEnabled"] = "Boolean";
		metadata["UserAgent"] = "String";
		metadata["Opacity"] = "Number:double";
		metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
		metadata["ImagesChangedRef"] = "EventRef::imagesChanged";
		metadata["CancellingImageRef"] = "EventRef::cancellingImage";
		metadata["DownloadingImageRef"] = "EventRef::downloadingImage";

	}
	/// <summary>
	/// Only metadata is registered, with no description constructor, because the class is abstract.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.Register("GeographicMapImagery", GeographicMapImageryDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
