namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridCellPositionDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // This type references no other described types, so nothing needs registering after it
            // is marked seen.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The key must keep the exact spelling of the static field on the description class.
            metadata["__marshalByValue"] = "Boolean";
            metadata["RowIndex"] = "Number:int";
            metadata["ColumnUniqueKey"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellPositionDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridCellPosition", () => new GridCellPositionDescription());
            context.Register("GridCellPosition", _metadata);
        }
    }
}
