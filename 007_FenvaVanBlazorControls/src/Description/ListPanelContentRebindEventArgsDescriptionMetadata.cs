#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelContentRebindEventArgs. It is registered from
    /// ListPanelDescriptionMetadata.
    /// </summary>
    public class ListPanelContentRebindEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelContentRebindEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Under the w and wf tags the property is renamed RowObject. The value is a DataRef
            // with no type after it, unlike DataSourceRef on ListPanel, which ends in "::object".
            metadata["RowObjectRef"] = @"(w:RowObject,wf:RowObject)DataRef";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelContentRebindEventArgs", () => new ListPanelContentRebindEventArgsDescription());
            context.Register("ListPanelContentRebindEventArgs", _metadata);
        }
    }
}
