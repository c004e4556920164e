using System.Collections.Generic;
using System.ComponentModel;



namespace FenvaVan.Blazor.Controls.Description
{
    public class PolarScatterSeriesDescriptionMetadata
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
        /// Scatter adds no keys, so its entries are exactly the PolarBase ones.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            PolarBaseDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Constructor and metadata share the key "PolarScatterSeries", which must match the
            // Type property for rebuilding to pick this class.
            context.RegisterDescriptionConstructor("PolarScatterSeries", () => new PolarScatterSeriesDescription());
            context.Register("PolarScatterSeries", _metadata);
        }
    }
}
