using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the abstract AnchoredCategorySeriesDescription.
    /// </summary>
    public class AnchoredCategorySeriesDescriptionMetadata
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
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Category series entries come first, so keys set below override them.
            CategorySeriesDescriptionMetadata.FillMetadata(metadata);

            metadata["ValueMemberPath"] = "String";
            metadata["HighlightedValueMemberPath"] = "String";
            metadata["ValueMemberAsLegendLabel"] = "String";
            metadata["ValueMemberAsLegendUnit"] = "String";
            // An ExportedType entry pairs with an "@names" key listing its accepted values
            // separated by ';'. The property holds one of them as a string.
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
            metadata["ConsolidatedItemHitTestBehavior"] = "ExportedType:string:ConsolidatedItemHitTestBehavior";
            metadata["ConsolidatedItemHitTestBehavior@names"] = "Basic;NearestY";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Only metadata is registered. The description class is abstract, so no constructor
            // can be supplied.
            context.Register("AnchoredCategorySeries", _metadata);
        }
    }
}
