using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ColumnPinnedChangedEventArgsDescriptionMetadata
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

            // The map is marked seen before the column descriptor is registered, so a registration
            // path leading back here stops at the check above.
            context.MarkSeen(_metadata);

            // Column is typed as DataGridColumn, so that descriptor is registered too.
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Column"] = @"ExportedType:DataGridColumn";
            metadata["Pinned"] = @"ExportedType:string:PinnedPositions";
            // Semicolon-separated names the Pinned string may take.
            metadata["Pinned@names"] = @"None;Left;Right";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnPinnedChangedEventArgs", () => new ColumnPinnedChangedEventArgsDescription());
            context.Register("ColumnPinnedChangedEventArgs", _metadata);
        }

    }
}
