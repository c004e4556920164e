using System.Collections.Generic;
using System.ComponentModel;



namespace FenvaVan.Blazor.Controls.Description
{
    public class PolarLineSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
			if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Copies the inherited chain first (PolarLineSeriesBase, PolarBase, then MarkerSeries) and
        /// adds the one key this type introduces.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor uses the same key as the Type property and the metadata, so
            // serialized "PolarLineSeries" data is rebuilt as this class.
            context.RegisterDescriptionConstructor("PolarLineSeries", () => new PolarLineSeriesDescription());
            context.Register("PolarLineSeries", _metadata);
        }
    }
}
