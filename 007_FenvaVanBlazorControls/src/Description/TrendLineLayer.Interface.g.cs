using System.Collections.Generic;
#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class TrendLineLayerDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetSeriesRef"] = @"(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["TargetSeriesRef@nameBinding"] = @"true";
            metadata["ActualTargetSeriesRef"] = @"(w:ActualTargetSeries,wf:ActualTargetSeries)DataRef::object";
            metadata["TrendLineType"] = @"ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = @"None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLinePeriod"] = @"Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TrendLineLayer",
                () => new TrendLineLayerDescription()
            );
            context.Register("TrendLineLayer", _metadata);
        }
    }
    /// <summary>
    /// A module for the TrendLineLayer.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public partial class TrendLineLayerDescriptionModule
    {
        /// <summary>
        /// Registers necessary client types and helpers with the given context.
        /// </summary>
        /// <param name="context">The context to register in.</param>
        public static void Register(TypeDescriptionContext context)
        {
            TrendLineLayerDescriptionMetadata.Register(context);
        }
    }
}
