using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Metadata for the concrete GeographicShapeSeries: the inherited shape-series base entries
	/// plus shape style, marker and styleShape event keys.
	/// </summary>
	public class GeographicShapeSeriesDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		/// <summary>
		/// The dictionary is built once and shared by every context. The per-context check then
		/// skips the dependent registrations when this context already reports the dictionary.
		/// </summary>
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

			// Marking comes before the dependent is registered, so a registration chain that leads
			// back here stops at the check above.
			context.MarkSeen(_metadata);

			StyleShapeEventArgsDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)  {
			// Base entries go in first, so any key written below with the same name replaces the
			// inherited value.
			GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			// The parenthesised part pairs the w and wf keys with other member names, such as a
			// dotted ShapeStyle path; the value type follows it.
			metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
			metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
			metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
			metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
			metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			// Semicolon-separated list of the MarkerType names accepted for this string-typed
			// entry.
			metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
			metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["MarkerBrush"] = "Brush";
			metadata["MarkerOutline"] = "Brush";
			metadata["MarkerThickness"] = "Number:double";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
			metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			metadata["ActualMarkerBrush"] = "Brush";
			metadata["ActualMarkerOutline"] = "Brush";
			metadata["StyleShapeRef"] = "EventRef::styleShape";


		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("GeographicShapeSeries", () => new GeographicShapeSeriesDescription());
			context.Register("GeographicShapeSeries", _metadata);
		}
	}

}
