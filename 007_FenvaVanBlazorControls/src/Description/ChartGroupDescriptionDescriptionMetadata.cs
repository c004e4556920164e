using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChartGroupDescriptionDescriptionMetadata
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Copies the sort metadata into this dictionary first. The later "__marshalByValue"
            // write wins if the base also sets it.
            ChartSortDescriptionDescriptionMetadata.FillMetadata(metadata);
            metadata["__marshalByValue"] = "Boolean";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChartGroupDescription", () => { return new ChartGroupDescriptionDescription(); });            
            context.Register($"ChartGroupDescription", _metadata);
        }
    }
}
