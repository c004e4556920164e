namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridCellValueChangingEventArgsDescriptionMetadata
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

            // CellInfo and DataGridColumn are both referenced. They are registered only after this
            // type is marked seen, so a cycle stops at the check.
            context.MarkSeen(_metadata);
            CellInfoDescriptionMetadata.Register(context);
            DataGridColumnDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["EditID"] = "Number:int";
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            // Unknown matches the object-typed properties. Giving them a concrete type would also
            // mean changing this entry.
            metadata["OldValue"] = "Unknown";
            metadata["NewValue"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellValueChangingEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridCellValueChangingEventArgs", () => new GridCellValueChangingEventArgsDescription());
            context.Register("GridCellValueChangingEventArgs", _metadata);
        }
    }
}
