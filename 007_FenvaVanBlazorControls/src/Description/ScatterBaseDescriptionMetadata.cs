using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the abstract "ScatterBase" type. ScatterLineSeriesDescriptionMetadata starts
    /// its map from FillMetadata here.
    /// </summary>
    public class ScatterBaseDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // The EventRef entries name these two event-argument types, so they are registered
            // before this type's own map.
            AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
            AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Marker series entries are added first, so the scatter keys below overwrite any with
            // the same name.
            MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            // A key with an "@" suffix is an attribute of the property named before the "@".
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["HighlightedXMemberPath"] = "String";
            metadata["HighlightedYMemberPath"] = "String";
            metadata["XMemberAsLegendLabel"] = "String";
            metadata["YMemberAsLegendLabel"] = "String";
            metadata["XMemberAsLegendUnit"] = "String";
            metadata["YMemberAsLegendUnit"] = "String";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            // Semicolon-separated accepted values, 14 here. The description setter does not reject
            // a value outside the list.
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["TrendLineZIndex"] = "Number:int";
            metadata["MaximumMarkers"] = "Number:int";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;TopVisiblePoint;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["ActualItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ActualItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;TopVisiblePoint;None";
            metadata["IsCustomScatterStyleAllowed"] = "Boolean";
            metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
            metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
            metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // No factory is registered because the class is abstract; only the name and map are
            // recorded.
            context.Register("ScatterBase", _metadata);
            
        }
    }
}
