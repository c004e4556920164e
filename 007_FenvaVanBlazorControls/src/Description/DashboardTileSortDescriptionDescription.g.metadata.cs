namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class DashboardTileSortDescriptionDescriptionMetadata
    {        
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The group description's metadata also copies these entries, so renaming a key here
            // changes both types.
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
            // Lists the names SortDirection accepts, separated by semicolons. Here there are two:
            // Ascending and Descending.
            metadata["SortDirection@names"] = "Ascending;Descending";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DashboardTileSortDescription", () => new DashboardTileSortDescriptionDescription());
            context.Register("DashboardTileSortDescription", _metadata);
        }
    }
}
