using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ColumnSortDescriptionDescriptionMetadata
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
            // This entry matches the static __marshalByValue field on the description class, not a
            // settable property.
            metadata["__marshalByValue"] = @"Boolean";
            metadata["Field"] = @"String";
            metadata["SortDirection"] = @"ExportedType:string:ListSortDirection";
            // Names accepted by the SortDirection string, separated by semicolons.
            metadata["SortDirection@names"] = @"Ascending;Descending";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnSortDescription", () => new ColumnSortDescriptionDescription());
            context.Register("ColumnSortDescription", _metadata);
        }

    }
}
