using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public  class ScatterSplineSeriesDescription : ScatterBaseDescription
    {    
        /// <summary>
        /// An unset stiffness stays 0.0, the double default. Every assignment calls MarkDirty, even
        /// when the value is unchanged.
        /// </summary>
        private Double _stiffness;

        /// <summary>
        /// Must match the name passed to RegisterDescriptionConstructor and Register below.
        /// </summary>
        public override string Type { get { return "ScatterSplineSeries"; } }       
            [ClientName("stiffness")]
            public double Stiffness { get { return _stiffness; } set { _stiffness = value; MarkDirty("Stiffness"); } }    
    }

    public class ScatterSplineSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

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
            // Base entries go in first, so a key written after them would overwrite a base key
            // with the same name.
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Stiffness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterSplineSeries", () => new ScatterSplineSeriesDescription());
            context.Register("ScatterSplineSeries", _metadata);
        }
    }
}
