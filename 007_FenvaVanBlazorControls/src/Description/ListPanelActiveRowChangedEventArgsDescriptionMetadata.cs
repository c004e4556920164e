#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelActiveRowChangedEventArgs. It uses the same lazy fill and per-context
    /// seen check as the other metadata classes.
    /// </summary>
    public class ListPanelActiveRowChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelActiveRowChangedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            // No dependents follow MarkSeen, so this check only stops a repeat call from marking
            // the map again.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // These keys match the names that the description class passes to MarkDirty.
            metadata["NewActiveRow"] = @"Number:int";
            metadata["OldActiveRow"] = @"Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelActiveRowChangedEventArgs", () => new ListPanelActiveRowChangedEventArgsDescription());
            context.Register("ListPanelActiveRowChangedEventArgs", _metadata);
        }
    }
}
