using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The map is built once per process and shared across contexts; each context only records that
    /// it has seen it.
    /// </summary>
    public class ColumnSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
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
            // Inherited series entries go in first, so the column-specific keys below win on a
            // name clash.
            HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["RadiusX"] = @"Number:double";
            metadata["RadiusY"] = @"Number:double";
            metadata["ConsolidatedColumnVerticalPosition"] = @"ExportedType:string:ConsolidatedItemsPosition";
            // Semicolon-separated names: Minimum, Maximum, Median, RelativeMinimum or
            // RelativeMaximum.
            metadata["ConsolidatedColumnVerticalPosition@names"] = @"Minimum;Maximum;Median;RelativeMinimum;RelativeMaximum";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnSeries", () => new ColumnSeriesDescription());
            context.Register("ColumnSeries", _metadata);
        }

    }
}
