using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Metadata for the abstract GeographicShapeSeriesBase. No constructor is registered, so this
	/// type cannot itself be created by name.
	/// </summary>
	public class GeographicShapeSeriesBaseDescriptionMetadata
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

			// One dependent for each ExportedType or EventRef entry below: the brush scale, the
			// shape data source and both assigning-style event args.
			BrushScaleDescriptionMetadata.Register(context);
			ShapeDataSourceDescriptionMetadata.Register(context);
			AssigningShapeStyleEventArgsDescriptionMetadata.Register(context);
			AssigningShapeMarkerStyleEventArgsDescriptionMetadata.Register(context);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)  {
			GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
			metadata["ShapeMemberPath"] = "String";
			metadata["IsCustomShapeStyleAllowed"] = "Boolean";
			metadata["IsCustomShapeMarkerStyleAllowed"] = "Boolean";
			metadata["ItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
			metadata["ItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
			metadata["ItemSearchThreshold"] = "Number:int";
			metadata["FillMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType:BrushScale";
			// Semicolon list of the platforms on which FillScale is set in code.
			metadata["FillScale@mustSetInCode"] = "WebComponents;Blazor;React;Angular";
			metadata["FillScaleUseGlobalValues"] = "Boolean";
			metadata["ItemSearchPointsThreshold"] = "Number:int";
			metadata["ShapefileDataSource"] = "ExportedType:ShapeDataSource";
			metadata["ShapeFilterResolution"] = "Number:double";
			metadata["AssigningShapeStyleRef"] = "EventRef::assigningShapeStyle";
			metadata["AssigningShapeMarkerStyleRef"] = "EventRef::assigningShapeMarkerStyle";


		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("GeographicShapeSeriesBase", _metadata);
		}
	}

}
