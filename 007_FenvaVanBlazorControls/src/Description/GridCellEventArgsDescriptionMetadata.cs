namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridCellEventArgsDescriptionMetadata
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

            // Seen is marked first, then CellInfo and DataGrid are registered in that order.
            // Either one may lead back here without recursing.
            context.MarkSeen(_metadata);
            CellInfoDescriptionMetadata.Register(context);
            DataGridDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The name after ExportedType, here CellModel and Grid, does not have to match the C#
            // class name of the property.
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Grid"] = "ExportedType:Grid";
            metadata["Button"] = "ExportedType:string:MouseButton";
            metadata["Button@names"] = "Left;Middle;Right;Unkown";
            metadata["IsDoubleClick"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridCellEventArgs", () => new GridCellEventArgsDescription());
            context.Register("GridCellEventArgs", _metadata);
        }
    }
}
