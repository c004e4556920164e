using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description for a scatter series. It adds no properties, so every settable value comes from
    /// ScatterBaseDescription.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public  class ScatterSeriesDescription : ScatterBaseDescription
    {    
        public override string Type { get { return "ScatterSeries"; } }       
    }

    public class ScatterSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the static dictionary on first use. The context is marked only when it does not
        /// already report this dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterSeries", () => new ScatterSeriesDescription());
            context.Register("ScatterSeries", _metadata);
        }
    }
}
