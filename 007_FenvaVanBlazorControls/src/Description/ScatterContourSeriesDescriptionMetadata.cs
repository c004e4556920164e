using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ScatterContourSeriesDescriptionMetadata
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
            // FillScale, ActualFillScale and ValueResolver refer to these exported types, so both
            // are registered before this type.
            ValueBrushScaleDescriptionMetadata.Register(context);
            ContourValueResolverDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Triangulation entries go first; the contour keys added after them win on any name
            // clash.
            ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueMemberPath"] = "String";
            metadata["ValueMemberAsLegendLabel"] = "String";
            metadata["ValueMemberAsLegendUnit"] = "String";
            metadata["FillScale"] = "ExportedType:ValueBrushScale";
            metadata["ActualFillScale"] = "ExportedType:ValueBrushScale";
            metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // Factory for building a ScatterContourSeriesDescription from its registered name.
            context.RegisterDescriptionConstructor(
                "ScatterContourSeries", 
                () => 
                {
                    
                    return new ScatterContourSeriesDescription();
                }
            );
            
            context.Register("ScatterContourSeries", _metadata);
            
        }
    }
}
