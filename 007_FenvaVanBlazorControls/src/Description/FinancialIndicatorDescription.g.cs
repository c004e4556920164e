using System.Collections.Generic;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata class for the FinancialIndicator type.</summary>
public class FinancialIndicatorDescriptionMetadata
{
    static Dictionary<string, string> _metadata = null;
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
    }
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        FenvaVan.Blazor.Controls.Description.FinancialSeriesDescriptionMetadata.FillMetadata(metadata);
        metadata["DisplayType"] = "ExportedType:string:IndicatorDisplayType";
        metadata["DisplayType@names"] = "Line;Area;Column";
        metadata["IgnoreFirst"] = "Number:int";
        metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
        metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
        metadata["TrendLineBrush"] = "Brush";
        metadata["ActualTrendLineBrush"] = "Brush";
        metadata["TrendLineThickness"] = "Number:double";
        metadata["TrendLineDashArray"] = "DoubleCollection:double";
        metadata["TrendLinePeriod"] = "Number:int";
    }
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
       EnsureMetadata(context);
       context.Register("FinancialIndicator", _metadata);
    }
}
}
