using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class GeographicMarkerSeriesBaseDescriptionMetadata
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
            // Copies exactly the marker series entries. This matches the description class, which
            // declares no members of its own.
            GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Only metadata is registered. The class is abstract, so no description constructor is
            // added.
            context.Register("GeographicMarkerSeriesBase", _metadata);
        }
    }
}
