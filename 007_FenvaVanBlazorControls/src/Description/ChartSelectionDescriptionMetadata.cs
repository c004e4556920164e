using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ChartSelectionDescriptionMetadata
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
			// SeriesMatcher is registered because the Matcher entry names it as ExportedType. This
			// runs only on the first pass for this context.
			SeriesMatcherDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["Item"] = "Unknown";
            // Unlike the other DataRef entries shown, this one ends in "::object". Keep that
            // suffix if the entry is edited.
            metadata["SeriesRef"] = "(w:Series,wf:Series)DataRef::object";
            metadata["Matcher"] = "ExportedType:SeriesMatcher";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor($"ChartSelection", () => { return new ChartSelectionDescription(); });            
            context.Register($"ChartSelection", _metadata);
        }
    }
}
