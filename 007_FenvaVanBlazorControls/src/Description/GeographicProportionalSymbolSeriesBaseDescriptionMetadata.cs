using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class GeographicProportionalSymbolSeriesBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) { return; }
                context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Takes the marker series entries through the marker series base registry and adds
            // none of its own.
            GeographicMarkerSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Abstract description, so only metadata is registered, with no constructor, unlike
            // the concrete proportional symbol series.
            context.Register("GeographicProportionalSymbolSeriesBase", _metadata);
        }
    }
}
