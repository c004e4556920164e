using System.Collections.Generic;
using System.ComponentModel;


namespace FenvaVan.Blazor.Controls.Description
{
    public class PolarLineSeriesBaseDescriptionMetadata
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
        /// Adds no keys, so this map holds exactly the PolarBase entries under the key
        /// "PolarLineSeriesBase".
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            PolarBaseDescriptionMetadata.FillMetadata(metadata);
        }
        /// <summary>
        /// Registers metadata only, with no constructor, since the class is abstract.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("PolarLineSeriesBase", _metadata);
        }
    }
}
