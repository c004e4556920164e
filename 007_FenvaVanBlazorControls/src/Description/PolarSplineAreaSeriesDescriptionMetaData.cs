using System.Collections.Generic;
using System.ComponentModel;



namespace FenvaVan.Blazor.Controls.Description
{
    public class PolarSplineAreaSeriesDescriptionMetadata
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
        /// Stiffness is written after the inherited entries. Both spline types add it in their own
        /// metadata because their shared base does not.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Stiffness"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The key must match the Type property so that deserialization creates this class.
            context.RegisterDescriptionConstructor("PolarSplineAreaSeries", () => new PolarSplineAreaSeriesDescription());
            context.Register("PolarSplineAreaSeries", _metadata);
        }
    }
}
