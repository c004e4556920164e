using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ColumnSupportingCalculationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returning here skips nothing, since no dependent descriptors follow.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// Left empty, so the registered map has no entries; the constructor is still registered
        /// under ColumnSupportingCalculation.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnSupportingCalculation", () => new ColumnSupportingCalculationDescription());
            context.Register("ColumnSupportingCalculation", _metadata);
        }

    }
}
