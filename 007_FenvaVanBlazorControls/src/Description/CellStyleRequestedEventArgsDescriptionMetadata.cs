using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class CellStyleRequestedEventArgsDescriptionMetadata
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
            metadata["StyleKey"] = "String";
            // Unlike the other two entries, this one carries tag mappings. Keep the key equal to
            // the property name, ResolvedValueRef.
            metadata["ResolvedValueRef"] = "(w:ResolvedValue,wf:ResolvedValue)DataRef";
            metadata["RowNumber"] = "Number:int";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"CellStyleRequestedEventArgs", () => { return new CellStyleRequestedEventArgsDescription(); });            
            context.Register($"CellStyleRequestedEventArgs", _metadata);
        }
    }
}
