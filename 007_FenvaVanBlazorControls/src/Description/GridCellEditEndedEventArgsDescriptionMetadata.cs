namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridCellEditEndedEventArgsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // The check stops a second registration in the same context. Marking seen before
            // registering DataGridColumn keeps a path back to this type from looping.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The keys must match the property names used in MarkDirty, Column, Row and ItemRef.
            // Renaming a property without renaming its key here separates the two.
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Row"] = "Number:int";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellEditEndedEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridCellEditEndedEventArgs", () => new GridCellEditEndedEventArgsDescription());
            context.Register("GridCellEditEndedEventArgs", _metadata);
        }
    }
}
