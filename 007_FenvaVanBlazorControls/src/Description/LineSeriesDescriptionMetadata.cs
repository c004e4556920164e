namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public class LineSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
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
                // The base entries go in first, so a line-series key added afterwards wins if it
                // repeats a base key.
                HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            metadata["UnknownValuePlotting@names"] = @"LinearInterpolate;DontPlot";
        }

        /// <summary>
        /// The type name must match LineSeriesDescription.Type. This registers only this type, not
        /// its base description.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
              "LineSeries",
              () => new LineSeriesDescription());
            context.Register("LineSeries", _metadata);
        }
    }
}
