using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    public class RadialAreaSeriesDescriptionMetadata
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
			// Inherited anchored-radial entries come first, so this type's two keys are added
			// after them.
			FenvaVan.Blazor.Controls.Description.AnchoredRadialSeriesDescriptionMetadata.FillMetadata(metadata);
			
			// A named kind carried as a string. The "@names" key beside it holds the allowed
			// names, separated by semicolons; there are two here.
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RadialAreaSeries", () =>
            {
                return new RadialAreaSeriesDescription();
            }
            );
            context.Register("RadialAreaSeries", _metadata);
        }
    }
}
