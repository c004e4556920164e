#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelSelectedKeysChangedEventArgs. It registers no dependents after
    /// MarkSeen.
    /// </summary>
    public class ListPanelSelectedKeysChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelSelectedKeysChangedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // This uses the same collection and element type as SelectedKeys on ListPanel, with
            // each element a ListPanelPrimaryKeyValue.
            metadata["CurrentKeys"] = @"Collection:ListPanelPrimaryKeyValue:ListPanelSelectedKeysCollection:ListPanelPrimaryKeyValue";
            metadata["AddedKeys"] = @"Collection:ListPanelPrimaryKeyValue:ListPanelSelectedKeysCollection:ListPanelPrimaryKeyValue";
            metadata["RemovedKeys"] = @"Collection:ListPanelPrimaryKeyValue:ListPanelSelectedKeysCollection:ListPanelPrimaryKeyValue";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelSelectedKeysChangedEventArgs", () => new ListPanelSelectedKeysChangedEventArgsDescription());
            context.Register("ListPanelSelectedKeysChangedEventArgs", _metadata);
        }
    }
}
