namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;

    public class GridCellEditStartedEventArgsDescriptionMetadata
    {
        static Dictionary<String, String> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // Returns early if this context already holds the map. DataGridColumn is therefore
            // registered only on the first call.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // The same entries as the edit-ended metadata. Each key must match the C# property
            // name passed to MarkDirty.
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Row"] = "Number:int";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellEditStartedEventArgsDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridCellEditStartedEventArgs", () => new GridCellEditStartedEventArgsDescription());
            context.Register("GridCellEditStartedEventArgs", _metadata);
        }
    }
}
