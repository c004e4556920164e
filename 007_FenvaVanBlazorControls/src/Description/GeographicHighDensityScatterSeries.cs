using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Serializable settings for a GeographicHighDensityScatterSeries. It adds latitude and
	/// longitude paths, heat range and colors, and progressive-load settings to the map series host
	/// settings.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicHighDensityScatterSeriesDescription : GeographicMapSeriesHostDescription
	{
		#region Members

		private System.String _latitudeMemberPath;
		private System.String _longitudeMemberPath;
		private System.Boolean _useBruteForce;
		private System.Boolean _progressiveLoad;
		/// <summary>
		/// HeatMinimum and HeatMaximum are doubles, typed Number:double. Nothing here checks that
		/// the minimum is below the maximum.
		/// </summary>
		private System.Double _heatMinimum;
		private System.Double _heatMaximum;
		/// <summary>
		/// The heat colors are stored as strings, but the metadata types them as Color, so a loader
		/// treats them as colors and not as text.
		/// </summary>
		private System.String _heatMinimumColor;
		private System.String _heatMaximumColor;
		/// <summary>
		/// PointExtent and ProgressiveStatus are Int32, typed Number:int, unlike the double heat
		/// values.
		/// </summary>
		private System.Int32 _pointExtent;
		private System.Int32 _progressiveStatus;
		private System.String _progressiveLoadStatusChanged;

		#endregion
		#region Constructor

		public GeographicHighDensityScatterSeriesDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		public override System.String Type
		{
			get
			{
				return "GeographicHighDensityScatterSeries";
			}
		}

		[System.Runtime.CompilerServices.ClientName("latitudeMemberPath")]
		public System.String LatitudeMemberPath
		{
			get
			{
				return this._latitudeMemberPath;
			}

			set
			{
				this._latitudeMemberPath = value;
				this.MarkDirty("LatitudeMemberPath");
			}
		}

		[System.Runtime.CompilerServices.ClientName("longitudeMemberPath")]
		public System.String LongitudeMemberPath
		{
			get
			{
				return this._longitudeMemberPath;
			}

			set
			{
				this._longitudeMemberPath = value;
				this.MarkDirty("LongitudeMemberPath");
			}
		}

		[System.Runtime.CompilerServices.ClientName("useBruteForce")]
		public System.Boolean UseBruteForce
		{
			get
			{
				return this._useBruteForce;
			}

			set
			{
				this._useBruteForce = value;
				this.MarkDirty("UseBruteForce");
			}
		}

		[System.Runtime.CompilerServices.ClientName("progressiveLoad")]
		public System.Boolean ProgressiveLoad
		{
			get
			{
				return this._progressiveLoad;
			}

			set
			{
				this._progressiveLoad = value;
				this.MarkDirty("ProgressiveLoad");
			}
		}

		[System.Runtime.CompilerServices.ClientName("heatMinimum")]
		public System.Double HeatMinimum
		{
			get
			{
				return this._heatMinimum;
			}

			set
			{
				this._heatMinimum = value;
				this.MarkDirty("HeatMinimum");
			}
		}

		[System.Runtime.CompilerServices.ClientName("heatMaximum")]
		public System.Double HeatMaximum
		{
			get
			{
				return this._heatMaximum;
			}

			set
			{
				this._heatMaximum = value;
				this.MarkDirty("HeatMaximum");
			}
		}

		[System.Runtime.CompilerServices.ClientName("heatMinimumColor")]
		public System.String HeatMinimumColor
		{
			get
			{
				return this._heatMinimumColor;
			}

			set
			{
				this._heatMinimumColor = value;
				this.MarkDirty("HeatMinimumColor");
			}
		}

		[System.Runtime.CompilerServices.ClientName("heatMaximumColor")]
		public System.String HeatMaximumColor
		{
			get
			{
				return this._heatMaximumColor;
			}

			set
			{
				this._heatMaximumColor = value;
				this.MarkDirty("HeatMaximumColor");
			}
		}

		[System.Runtime.CompilerServices.ClientName("pointExtent")]
		public System.Int32 PointExtent
		{
			get
			{
				return this._pointExtent;
			}

			set
			{
				this._pointExtent = value;
				this.MarkDirty("PointExtent");
			}
		}

		[System.Runtime.CompilerServices.ClientName("progressiveStatus")]
		public System.Int32 ProgressiveStatus
		{
			get
			{
				return this._progressiveStatus;
			}

			set
			{
				this._progressiveStatus = value;
				this.MarkDirty("ProgressiveStatus");
			}
		}

		/// <summary>
		/// Reference string for the progressiveLoadStatusChanged event.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("progressiveLoadStatusChangedRef")]
		public System.String ProgressiveLoadStatusChangedRef
		{
			get
			{
				return this._progressiveLoadStatusChanged;
			}

			set
			{
				this._progressiveLoadStatusChanged = value;
				this.MarkDirty("ProgressiveLoadStatusChangedRef");
			}
		}

		#endregion // Properties

	}
}

////////////////////////////////////////////

#region Metadata Description

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicHighDensityScatterSeriesDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

	/// <summary>
	/// Only the progressive-load event args are a dependency; every other setting is a primitive or
	/// a color.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GeographicHighDensityScatterSeriesDescriptionMetadata._metadata == null)
		{
			GeographicHighDensityScatterSeriesDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GeographicHighDensityScatterSeriesDescriptionMetadata._metadata);
		}

		if (context.HasMetadata(GeographicHighDensityScatterSeriesDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GeographicHighDensityScatterSeriesDescriptionMetadata._metadata);

		ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);
	}

	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		// The host entries, including VisibleFromScale and CoercionMethodsRef, are inherited
		// before the entries below are added.
		GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);

		metadata["LatitudeMemberPath"] = "String";
		metadata["LongitudeMemberPath"] = "String";
		metadata["UseBruteForce"] = "Boolean";
		metadata["ProgressiveLoad"] = "Boolean";
		metadata["HeatMinimum"] = "Number:double";
		metadata["HeatMaximum"] = "Number:double";
		metadata["HeatMinimumColor"] = "Color";
		metadata["HeatMaximumColor"] = "Color";
		metadata["PointExtent"] = "Number:int";
		metadata["ProgressiveStatus"] = "Number:int";
		metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";

	}
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GeographicHighDensityScatterSeries", () => new GeographicHighDensityScatterSeriesDescription());

		context.Register("GeographicHighDensityScatterSeries", GeographicHighDensityScatterSeriesDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
