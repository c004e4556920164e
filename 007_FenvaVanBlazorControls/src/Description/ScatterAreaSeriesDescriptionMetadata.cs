using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ScatterAreaSeriesDescriptionMetadata
    {
        
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The map is built once and reused. A context that already has it returns early, so
        /// dependencies are registered once per context.
        /// </summary>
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
            // ColorScale and ActualColorScale are typed ExportedType:ColorScale, so that type is
            // registered alongside this one.
            ColorScaleDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first. The keys below use the indexer, so a same-named base key
            // is replaced rather than throwing.
            ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ColorScale"] = "ExportedType:ColorScale";
            metadata["ColorMemberPath"] = "String";
            metadata["ActualColorScale"] = "ExportedType:ColorScale";
            metadata["ColorMemberAsLegendLabel"] = "String";
            metadata["ColorMemberAsLegendUnit"] = "String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor(
                "ScatterAreaSeries", 
                () => 
                {
                    
                    return new ScatterAreaSeriesDescription();
                }
            );
            
            context.Register("ScatterAreaSeries", _metadata);
            
        }
    }
}
