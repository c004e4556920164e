using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Serializable settings for a GeographicContourLineSeries. Its scale and resolver settings are
	/// nested descriptions, and their metadata is registered alongside this one.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicContourLineSeriesDescription : GeographicXYTriangulatingSeriesDescription
	{
		#region Members

		private System.String _valueMemberPath;
		private ValueBrushScaleDescription _fillScale;
		/// <summary>
		/// Both FillScale and ActualFillScale are typed ExportedType:ValueBrushScale. Setting
		/// either one marks only its own name dirty.
		/// </summary>
		private ValueBrushScaleDescription _actualFillScale;
		/// <summary>
		/// A nested description; null leaves the setting unset in the description.
		/// </summary>
		private ContourValueResolverDescription _valueResolver;
		private System.String _triangulationStatusChanged;

		#endregion
		#region Constructor

		public GeographicContourLineSeriesDescription()
		{

		}

		#endregion // Constructor
		#region Properties

		public override System.String Type
		{
			get
			{
				return "GeographicContourLineSeries";
			}
		}

		[System.Runtime.CompilerServices.ClientName("valueMemberPath")]
		public System.String ValueMemberPath
		{
			get
			{
				return this._valueMemberPath;
			}

			set
			{
				this._valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
		}

		[System.Runtime.CompilerServices.ClientName("fillScale")]
		public ValueBrushScaleDescription FillScale
		{
			get
			{
				return this._fillScale;
			}

			set
			{
				this._fillScale = value;
				this.MarkDirty("FillScale");
			}
		}

		[System.Runtime.CompilerServices.ClientName("actualFillScale")]
		public ValueBrushScaleDescription ActualFillScale
		{
			get
			{
				return this._actualFillScale;
			}

			set
			{
				this._actualFillScale = value;
				this.MarkDirty("ActualFillScale");
			}
		}

		[System.Runtime.CompilerServices.ClientName("valueResolver")]
		public ContourValueResolverDescription ValueResolver
		{
			get
			{
				return this._valueResolver;
			}

			set
			{
				this._valueResolver = value;
				this.MarkDirty("ValueResolver");
			}
		}

		/// <summary>
		/// Reference string for the triangulationStatusChanged event, resolved through EventRef
		/// metadata.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("triangulationStatusChangedRef")]
		public System.String TriangulationStatusChangedRef
		{
			get
			{
				return this._triangulationStatusChanged;
			}

			set
			{
				this._triangulationStatusChanged = value;
				this.MarkDirty("TriangulationStatusChangedRef");
			}
		}

		#endregion // Properties

	}
}

////////////////////////////////////////////

#region Metadata Description

namespace FenvaVan.Blazor.Controls.Description
{
	public class GeographicContourLineSeriesDescriptionMetadata {

	#region Members

	private static Dictionary<System.String, System.String> _metadata;

	#endregion // Members

	#region Methods

	/// <summary>
	/// MarkSeen precedes the nested registrations, so a type that registers this one back stops at
	/// HasMetadata instead of recursing.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context){
		if (GeographicContourLineSeriesDescriptionMetadata._metadata == null)
		{
			GeographicContourLineSeriesDescriptionMetadata._metadata = new Dictionary<System.String, System.String>();
			FillMetadata(GeographicContourLineSeriesDescriptionMetadata._metadata);
		}

		if (context.HasMetadata(GeographicContourLineSeriesDescriptionMetadata._metadata))
		{
			return;
		}

		context.MarkSeen(GeographicContourLineSeriesDescriptionMetadata._metadata);

		// These types appear as ExportedType or EventRef entries below, so their metadata must
		// exist in the same context.
		ValueBrushScaleDescriptionMetadata.Register(context);
		ContourValueResolverDescriptionMetadata.Register(context);
		TriangulationStatusEventArgsDescriptionMetadata.Register(context);
	}

	internal static void FillMetadata(Dictionary<System.String, System.String> metadata)
	{
		// Inherited triangulating-series entries go in first; the entries below are added on top.
		GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(metadata);

		metadata["ValueMemberPath"] = "String";
		metadata["FillScale"] = "ExportedType:ValueBrushScale";
		metadata["ActualFillScale"] = "ExportedType:ValueBrushScale";
		metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
		metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";

	}
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GeographicContourLineSeries", () => new GeographicContourLineSeriesDescription());

		context.Register("GeographicContourLineSeries", GeographicContourLineSeriesDescriptionMetadata._metadata);
	}
	#endregion // Methods
	}
}
#endregion
