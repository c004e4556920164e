using System.Collections.Generic;
using System.ComponentModel;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the property-name-to-type-string map for PolarBase and registers it with a
    /// TypeDescriptionContext.
    /// </summary>
    public class PolarBaseDescriptionMetadata
    {
        /// <summary>
        /// Built on first use and then shared by every context. Derived metadata classes copy these
        /// entries through FillMetadata rather than pointing at this dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The steps below run only for a context that has not yet seen this dictionary.
            // Marking it before the two event-args registrations keeps a repeat call from
            // registering them again.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
            // Registers the event-args types behind the two EventRef entries filled below.
            AssigningPolarStyleEventArgsDescriptionMetadata.Register(context);
            AssigningPolarMarkerStyleEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// The marker series entries are written first, so any key also set here overwrites the
        /// inherited value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["AngleMemberPath"] = "String";
            metadata["RadiusMemberPath"] = "String";
            metadata["HighlightedRadiusMemberPath"] = "String";
            metadata["HighlightedAngleMemberPath"] = "String";
            // Keys with "@nameBinding" or "@names" qualify the property named before the "@".
            // "@names" keys list the allowed strings for an ExportedType.
            metadata["AngleAxisRef"] = "(w:AngleAxis,wf:AngleAxis)DataRef::object";
            metadata["AngleAxisRef@nameBinding"] = "true";
            metadata["RadiusAxisRef"] = "(w:RadiusAxis,wf:RadiusAxis)DataRef::object";
            metadata["RadiusAxisRef@nameBinding"] = "true";
            metadata["UseCartesianInterpolation"] = "Boolean";
            metadata["MaximumMarkers"] = "Number:int";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["TrendLineZIndex"] = "Number:int";
            metadata["ClipSeriesToBounds"] = "Boolean";
            metadata["ActualItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ActualItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;TopVisiblePoint;None";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;TopVisiblePoint;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["IsCustomPolarStyleAllowed"] = "Boolean";
            metadata["IsCustomPolarMarkerStyleAllowed"] = "Boolean";
            metadata["RadiusMemberAsLegendLabel"] = "String";
            metadata["AngleMemberAsLegendLabel"] = "String";
            metadata["RadiusMemberAsLegendUnit"] = "String";
            metadata["AngleMemberAsLegendUnit"] = "String";
            metadata["AssigningPolarStyleRef"] = "EventRef::assigningPolarStyle";
            metadata["AssigningPolarMarkerStyleRef"] = "EventRef::assigningPolarMarkerStyle";
        }
        /// <summary>
        /// No description constructor is registered, because the class this metadata describes is
        /// abstract.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("PolarBase", _metadata);
        }
    }
}
