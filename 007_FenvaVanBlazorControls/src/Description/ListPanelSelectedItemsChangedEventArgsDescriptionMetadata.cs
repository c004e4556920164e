#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelSelectedItemsChangedEventArgs. It registers no dependents after
    /// MarkSeen.
    /// </summary>
    public class ListPanelSelectedItemsChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelSelectedItemsChangedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // All three arrays use the same collection and element type as SelectedItems on
            // ListPanel. Elements are typed only as Object.
            metadata["CurrentItems"] = @"Collection:object:ListPanelSelectedItemsCollection:Object";
            metadata["AddedItems"] = @"Collection:object:ListPanelSelectedItemsCollection:Object";
            metadata["RemovedItems"] = @"Collection:object:ListPanelSelectedItemsCollection:Object";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelSelectedItemsChangedEventArgs", () => new ListPanelSelectedItemsChangedEventArgsDescription());
            context.Register("ListPanelSelectedItemsChangedEventArgs", _metadata);
        }
    }
}
