using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the abstract AnchoredRadialSeriesDescription.
    /// </summary>
    public class AnchoredRadialSeriesDescriptionMetadata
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
            // RadialBase entries go in first, so keys set below override inherited ones.
            RadialBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["UseCategoryNormalizedValues"] = "Boolean";
            metadata["ValueMemberPath"] = "String";
            metadata["HighlightedValueMemberPath"] = "String";
            metadata["ValueMemberAsLegendLabel"] = "String";
            metadata["ValueMemberAsLegendUnit"] = "String";
            // The "@names" entry lists the values TrendLineType accepts, separated by ';'.
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["TrendLineZIndex"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Only metadata is registered; the description class is abstract, so no constructor
            // can be supplied.
            context.Register("AnchoredRadialSeries", _metadata);
        }
    }
}
