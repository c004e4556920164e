using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Serializable settings for a GeographicMap. Width and Height have no ClientName and get their
	/// metadata only from RegisterOtherMetadata.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicMapDescription : SeriesViewerDescription
	{
		#region Members

		private System.Boolean _zoomable;
		/// <summary>
		/// An enum value kept as a string. The allowed names are listed under ResizeBehavior@names
		/// in the metadata.
		/// </summary>
		private System.String _resizeBehavior;
		private System.Boolean _isHorizontalWrappingEnabled;
		private System.String _backgroundTilingMode;
		private System.Boolean _useWorldRectForZoomBounds;
		private System.Boolean _suppressZoomResetOnWorldRectChange;
		/// <summary>
		/// WorldRect and ActualWorldRect are nested RectDescription values, typed Rect. Replacing
		/// the object marks the setting dirty; changing fields inside it does not.
		/// </summary>
		private RectDescription _worldRect;
		private RectDescription _actualWorldRect;
		/// <summary>
		/// The imagery description points back to its map through GeographicMap, so the two
		/// metadata classes register each other.
		/// </summary>
		private GeographicMapImageryDescription _backgroundContent;
		private System.Double _windowScale;
		private System.Double _actualWindowScale;
		private System.String _imageTilesReady;
		/// <summary>
		/// Width and Height are strings. Their metadata routes them through a dimension transform
		/// instead of a plain String entry.
		/// </summary>
		private System.String _width;
		private System.String _height;

		#endregion
		#region Constructor

		public GeographicMapDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		public override System.String Type
		{
			get
			{
				return "GeographicMap";
			}
		}

		[System.Runtime.CompilerServices.ClientName("zoomable")]
		public System.Boolean Zoomable
		{
			get
			{
				return this._zoomable;
			}

			set
			{
				this._zoomable = value;
				this.MarkDirty("Zoomable");
			}
		}

		[System.Runtime.CompilerServices.ClientName("resizeBehavior")]
		public System.String ResizeBehavior
		{
			get
			{
				return this._resizeBehavior;
			}

			set
			{
				this._resizeBehavior = value;
				this.MarkDirty("ResizeBehavior");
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

		[System.Runtime.CompilerServices.ClientName("backgroundTilingMode")]
		public System.String BackgroundTilingMode
		{
			get
			{
				return this._backgroundTilingMode;
			}

			set
			{
				this._backgroundTilingMode = value;
				this.MarkDirty("BackgroundTilingMode");
			}
		}

		[System.Runtime.CompilerServices.ClientName("useWorldRectForZoomBounds")]
		public System.Boolean UseWorldRectForZoomBounds
		{
			get
			{
				return this._useWorldRectForZoomBounds;
			}

			set
			{
				this._useWorldRectForZoomBounds = value;
				this.MarkDirty("UseWorldRectForZoomBounds");
			}
		}

		[System.Runtime.CompilerServices.ClientName("suppressZoomResetOnWorldRectChange")]
		public System.Boolean SuppressZoomResetOnWorldRectChange
		{
			get
			{
				return this._suppressZoomResetOnWorldRectChange;
			}

			set
			{
				this._suppressZoomResetOnWorldRectChange = value;
				this.MarkDirty("SuppressZoomResetOnWorldRectChange");
			}
		}

		[System.Runtime.CompilerServices.ClientName("worldRect")]
		public RectDescription WorldRect
		{
			get
			{
				return this._worldRect;
			}

			set
			{
				this._worldRect = value;
				this.MarkDirty("WorldRect");
			}
		}

		[System.Runtime.CompilerServices.ClientName("actualWorldRect")]
		public RectDescription ActualWorldRect
		{
			get
			{
				return this._actualWorldRect;
			}

			set
			{
				this._actualWorldRect = value;
				this.MarkDirty("ActualWorldRect");
			}
		}

		[System.Runtime.CompilerServices.ClientName("backgroundContent")]
		public GeographicMapImageryDescription BackgroundContent
		{
			get
			{
				return this._backgroundContent;
			}

			set
			{
				this._backgroundContent = value;
				this.MarkDirty("BackgroundContent");
			}
		}

		[System.Runtime.CompilerServices.ClientName("windowScale")]
		public System.Double WindowScale
		{
			get
			{
				return this._windowScale;
			}

			set
			{
				this._windowScale = value;
				this.MarkDirty("WindowScale");
			}
		}

		[System.Runtime.CompilerServices.ClientName("actualWindowScale")]
		public System.Double ActualWindowScale
		{
			get
			{
				return this._actualWindowScale;
			}

			set
			{
				this._actualWindowScale = value;
				this.MarkDirty("ActualWindowScale");
			}
		}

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

		/// <summary>
		/// No ClientName attribute, unlike the other properties; the only name given is the
		/// metadata key.
		/// </summary>
		public System.String Width
		{
			get
			{
				return this._width;
			}

			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}

		public System.String Height
		{
			get
			{
				return this._height;
			}

			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		#endregion // Properties

	}
}

////////////////////////////////////////////

#region Metadata Description

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicMapDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

		/// <summary>
		/// Extra entries that the generated list does not cover. They are called last in
		/// FillMetadata, so they overwrite any same keys set before.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<System.String, System.String> metadata)
		{
			// The qualified name of the native map type, stored under a key with a leading
			// underscore so it cannot clash with a property name.
			metadata["_qualifiedName"] =  "String:Infragistics.Controls.Maps.XamGeographicMap";
			// The parenthesized prefix is kept as one opaque value ahead of the base type String.
			metadata["Width"] =  "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] =  "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
		}
	

	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GeographicMapDescriptionMetadata._metadata == null)
		{
			GeographicMapDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GeographicMapDescriptionMetadata._metadata);
		}

		// GeographicMapImagery registers this map, and this map registers the imagery. Seeing this
		// dictionary already marked is what ends that cycle.
		if (context.HasMetadata(GeographicMapDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GeographicMapDescriptionMetadata._metadata);

		// Needed because BackgroundContent is typed ExportedType:GeographicMapImagery.
		GeographicMapImageryDescriptionMetadata.Register(context);
		ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
	}

	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		SeriesViewerDescriptionMetadata.FillMetadata(metadata);

		metadata["Zoomable"] = "Boolean";
		// The @names entry lists the accepted string values, separated by semicolons, for the
		// enum-typed setting above it.
		metadata["ResizeBehavior"] = "ExportedType:string:MapResizeBehavior";
		metadata["ResizeBehavior@names"] = "Auto;MaintainTopLeftPosition;MaintainCenterPosition";
		metadata["IsHorizontalWrappingEnabled"] = "Boolean";
		metadata["BackgroundTilingMode"] = "ExportedType:string:MapBackgroundTilingMode";
		metadata["BackgroundTilingMode@names"] = "Auto;NonWrapped;Wrapped";
		metadata["UseWorldRectForZoomBounds"] = "Boolean";
		metadata["SuppressZoomResetOnWorldRectChange"] = "Boolean";
		metadata["WorldRect"] = "Rect";
		metadata["ActualWorldRect"] = "Rect";
		metadata["BackgroundContent"] = "ExportedType:GeographicMapImagery";
		metadata["WindowScale"] = "Number:double";
		metadata["ActualWindowScale"] = "Number:double";
		metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
		// Must stay last so the Width, Height and qualified-name entries take precedence.
		GeographicMapDescriptionMetadata.RegisterOtherMetadata(metadata);

	}
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
			// Only the concrete map gets a factory; the imagery base type does not.
			context.RegisterDescriptionConstructor("GeographicMap", () => new GeographicMapDescription());

		context.Register("GeographicMap", GeographicMapDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
