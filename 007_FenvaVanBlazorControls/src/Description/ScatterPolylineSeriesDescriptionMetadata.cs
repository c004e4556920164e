using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ScatterPolylineSeriesDescriptionMetadata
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
            // Registers the style description type behind the ExportedType:Style entry; the
            // polygon metadata registers the same type.
            StyleDescriptionMetadata.Register(context);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries first, then the single ShapeStyle key.
            ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ShapeStyle"] = "ExportedType:Style";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The factory and the map share the name ScatterPolylineSeriesDescription.Type
            // returns.
            context.RegisterDescriptionConstructor(
                "ScatterPolylineSeries", 
                () => 
                {
                    
                    return new ScatterPolylineSeriesDescription();
                }
            );
            
            context.Register("ScatterPolylineSeries", _metadata);
            
        }
    }
}
