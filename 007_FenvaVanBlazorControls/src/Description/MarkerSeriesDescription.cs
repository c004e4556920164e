using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// This class is abstract, so its Register adds metadata only. Concrete series register their
    /// own constructors.
    /// </summary>
    [DontObfuscate][DontHide]
    public abstract class MarkerSeriesDescription : SeriesDescription
    {
		// Used to support $type creation on JSON serialization
		public override string Type => "MarkerSeries";

		string _markerType;
					string _actualMarkerType;
					bool _isCustomMarkerCircular;
					string _markerOutlineMode;
					string _markerFillMode;
					string _markerTemplateRef;
					double _markerThickness;
					string _actualMarkerTemplateRef;
					string _markerBrush;
					string _actualMarkerBrush;
					string _markerOutline;
					string _actualMarkerOutline;

		public  MarkerSeriesDescription()
		{
		}

				[ClientName("markerType")]
		public  string MarkerType
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
				MarkDirty("MarkerType");
			}
		}
		/// <summary>
		/// ActualMarkerType is its own field. Setting MarkerType does not change it, and each one
		/// is flagged on its own.
		/// </summary>
		[ClientName("actualMarkerType")]
		public  string ActualMarkerType
		{
			get
			{
				return _actualMarkerType;
			}
			set
			{
				_actualMarkerType = value;
				MarkDirty("ActualMarkerType");
			}
		}
		[ClientName("isCustomMarkerCircular")]
		public  bool IsCustomMarkerCircular
		{
			get
			{
				return _isCustomMarkerCircular;
			}
			set
			{
				_isCustomMarkerCircular = value;
				MarkDirty("IsCustomMarkerCircular");
			}
		}
		[ClientName("markerOutlineMode")]
		public  string MarkerOutlineMode
		{
			get
			{
				return _markerOutlineMode;
			}
			set
			{
				_markerOutlineMode = value;
				MarkDirty("MarkerOutlineMode");
			}
		}
		[ClientName("markerFillMode")]
		public  string MarkerFillMode
		{
			get
			{
				return _markerFillMode;
			}
			set
			{
				_markerFillMode = value;
				MarkDirty("MarkerFillMode");
			}
		}
		[ClientName("markerTemplateRef")]
		public  string MarkerTemplateRef
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
				MarkDirty("MarkerTemplateRef");
			}
		}
		/// <summary>
		/// Any double is stored and flagged, including zero, negative values and NaN.
		/// </summary>
		[ClientName("markerThickness")]
		public  double MarkerThickness
		{
			get
			{
				return _markerThickness;
			}
			set
			{
				_markerThickness = value;
				MarkDirty("MarkerThickness");
			}
		}
		[ClientName("actualMarkerTemplateRef")]
		public  string ActualMarkerTemplateRef
		{
			get
			{
				return _actualMarkerTemplateRef;
			}
			set
			{
				_actualMarkerTemplateRef = value;
				MarkDirty("ActualMarkerTemplateRef");
			}
		}
		[ClientName("markerBrush")]
		public  string MarkerBrush
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
				MarkDirty("MarkerBrush");
			}
		}
		[ClientName("actualMarkerBrush")]
		public  string ActualMarkerBrush
		{
			get
			{
				return _actualMarkerBrush;
			}
			set
			{
				_actualMarkerBrush = value;
				MarkDirty("ActualMarkerBrush");
			}
		}
		[ClientName("markerOutline")]
		public  string MarkerOutline
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
				MarkDirty("MarkerOutline");
			}
		}
		[ClientName("actualMarkerOutline")]
		public  string ActualMarkerOutline
		{
			get
			{
				return _actualMarkerOutline;
			}
			set
			{
				_actualMarkerOutline = value;
				MarkDirty("ActualMarkerOutline");
			}
		}
    }

    public class MarkerSeriesDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Stop early if the metadata is already in the context
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base series keys go in first. The marker keys below add to them or replace them.
			SeriesDescriptionMetadata.FillMetadata(metadata);
						 // The "@names" key lists the allowed names for a string-typed enum. The
						 // property is a plain string, so nothing here rejects a name outside the
						 // list. MarkerType and ActualMarkerType share the same list, so change
						 // both together.
						 metadata["MarkerType"] = "ExportedType:string:MarkerType"; metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
						 metadata["ActualMarkerType"] = "ExportedType:string:MarkerType"; metadata["ActualMarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
						metadata["IsCustomMarkerCircular"] = "Boolean";
						 // Both mode lists begin with Auto. A property that has not been set stays
						 // null rather than Auto.
						 metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode"; metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
						 metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode"; metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
						metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
						metadata["MarkerThickness"] = "Number:double";
						metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
						// Brushes are held as strings and typed "Brush" only in the metadata.
						metadata["MarkerBrush"] = "Brush";
						metadata["ActualMarkerBrush"] = "Brush";
						metadata["MarkerOutline"] = "Brush";
						metadata["ActualMarkerOutline"] = "Brush";
				}

		/// <summary>
		/// No factory is registered here, so "MarkerSeries" alone cannot be rebuilt by name.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("MarkerSeries", _metadata);
		}
    }
}
