using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property table for CheckboxListIndexTypeChangedEventArgs. CheckboxListDescriptionMetadata
    /// registers it, and it registers no further types of its own.
    /// </summary>
    public class CheckboxListIndexTypeChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both values use the same CheckboxListIndexType names as CheckboxList.IndexType. Keep
            // these "@names" lists in step with "IndexType@names" in
            // CheckboxListDescriptionMetadata.
            metadata["OldValue"] = "ExportedType:string:CheckboxListIndexType";
            metadata["OldValue@names"] = "Selected;DeSelected";
            metadata["NewValue"] = "ExportedType:string:CheckboxListIndexType";
            metadata["NewValue@names"] = "Selected;DeSelected";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckboxListIndexTypeChangedEventArgs", () => { return new CheckboxListIndexTypeChangedEventArgsDescription(); });
            context.Register("CheckboxListIndexTypeChangedEventArgs", _metadata);
        }
    }
}
