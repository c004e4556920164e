using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class CellKeyDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
			// PrimaryKeyValue is registered only on the first pass for this context, after
			// MarkSeen. The PrimaryKey entry names that exported type.
			PrimaryKeyValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["PrimaryKey"] = "ExportedType:PrimaryKeyValue";
            // RowItem is typed "Unknown" because the property is declared as object.
            metadata["RowItem"] = "Unknown";
            metadata["ColumnUniqueKey"] = "String";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"CellKey", () => { return new CellKeyDescription(); });            
            context.Register($"CellKey", _metadata);
        }
    }
}
