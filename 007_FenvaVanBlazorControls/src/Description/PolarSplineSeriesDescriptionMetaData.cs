using System.Collections.Generic;
using System.ComponentModel;



namespace FenvaVan.Blazor.Controls.Description
{
    public class PolarSplineSeriesDescriptionMetadata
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
        /// Repeats the spline area entries exactly: the line base chain plus Stiffness as
        /// Number:double.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Stiffness"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Constructor and metadata share "PolarSplineSeries", the same string the Type
            // property returns.
            context.RegisterDescriptionConstructor("PolarSplineSeries", () => new PolarSplineSeriesDescription());
            context.Register("PolarSplineSeries", _metadata);
        }
    }
}
