using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description metadata class for the FinancialPriceSeries type.</summary>
public class FinancialPriceSeriesDescriptionMetadata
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
        metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
        metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
        metadata["TrendLineBrush"] = "Brush";
        metadata["ActualTrendLineBrush"] = "Brush";
        metadata["TrendLineThickness"] = "Number:double";
        metadata["TrendLineDashArray"] = "DoubleCollection:double";
        metadata["TrendLinePeriod"] = "Number:int";
        metadata["DisplayType"] = "ExportedType:string:PriceDisplayType";
        metadata["DisplayType@names"] = "Candlestick;OHLC";
        metadata["CategoryCollisionMode"] = "ExportedType:string:CategoryCollisionMode";
        metadata["CategoryCollisionMode@names"] = "WholeColumn;MatchHeight";
        metadata["NegativeOutline"] = "Brush";
        metadata["LowMemberAsLegendLabel"] = "String";
        metadata["HighMemberAsLegendLabel"] = "String";
        metadata["CloseMemberAsLegendLabel"] = "String";
        metadata["OpenMemberAsLegendLabel"] = "String";
        metadata["LowMemberAsLegendUnit"] = "String";
        metadata["HighMemberAsLegendUnit"] = "String";
        metadata["CloseMemberAsLegendUnit"] = "String";
        metadata["OpenMemberAsLegendUnit"] = "String";
    }
    /// <summary>Registers multple components</summary>
    public static void Register(TypeDescriptionContext context)
    {
       EnsureMetadata(context);
       context.RegisterDescriptionConstructor("FinancialPriceSeries", () => new FinancialPriceSeriesDescription());
       context.Register("FinancialPriceSeries", _metadata);
    }
}
}
