using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ShapeSeriesBaseDescriptionMetadata
    {
		static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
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
				BrushScaleDescriptionMetadata.Register(context);
				AssigningShapeStyleEventArgsDescriptionMetadata.Register(context);
				AssigningShapeMarkerStyleEventArgsDescriptionMetadata.Register(context);
				StyleShapeEventArgsDescriptionMetadata.Register(context);
        }
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			SeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["IsCustomShapeStyleAllowed"] = "Boolean";
			metadata["IsCustomShapeMarkerStyleAllowed"] = "Boolean";
			metadata["FillMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType:BrushScale";
			metadata["FillScale@mustSetInCode"] = "WebComponents;Blazor;React;Angular";
			metadata["FillScaleUseGlobalValues"] = "Boolean";
			metadata["ActualItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
			metadata["ActualItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
			metadata["ItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
			metadata["ItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
			metadata["ItemSearchThreshold"] = "Number:int";
			metadata["ItemSearchPointsThreshold"] = "Number:int";
			metadata["ShapeMemberPath"] = "String";
			metadata["HighlightedShapeMemberPath"] = "String";
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
			metadata["ShapeFilterResolution"] = "Number:double";
			metadata["AssigningShapeStyleRef"] = "EventRef::assigningShapeStyle";
			metadata["AssigningShapeMarkerStyleRef"] = "EventRef::assigningShapeMarkerStyle";
			metadata["StyleShapeRef"] = "EventRef::styleShape";
		}
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ShapeSeriesBase", _metadata);
        }
    }
}
