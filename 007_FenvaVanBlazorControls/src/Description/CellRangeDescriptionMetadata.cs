using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class CellRangeDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returns early once the context has seen this dictionary, so MarkSeen runs once per
            // context.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            // All four bounds are "Number:int", matching the int properties.
            metadata["StartColumn"] = "Number:int";
            metadata["EndColumn"] = "Number:int";
            metadata["StartRow"] = "Number:int";
            metadata["EndRow"] = "Number:int";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"CellRange", () => { return new CellRangeDescription(); });            
            context.Register($"CellRange", _metadata);
        }
    }
}
