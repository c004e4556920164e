using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    public class ScatterLineSeriesDescriptionMetadata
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
            // Nothing further is registered, since the only extra entry is a named-value string.
            context.MarkSeen(_metadata);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries first, then the line-specific key and its two accepted names.
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The factory and the map are registered under the name
            // ScatterLineSeriesDescription.Type returns.
            context.RegisterDescriptionConstructor(
                "ScatterLineSeries", 
                () => 
                {
                    
                    return new ScatterLineSeriesDescription();
                }
            );
            
            context.Register("ScatterLineSeries", _metadata);
            
        }
    }
}
