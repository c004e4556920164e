#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelTemplateHeightRequestedEventArgs. It is registered from
    /// ListPanelDescriptionMetadata alongside the width-requested args.
    /// </summary>
    public class ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelTemplateHeightRequestedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["DataRow"] = @"Number:int";
            // Renamed DataItem under the w and wf tags, the same way RowObjectRef is renamed in
            // the row args.
            metadata["DataItemRef"] = @"(w:DataItem,wf:DataItem)DataRef";
            metadata["Height"] = @"Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelTemplateHeightRequestedEventArgs", () => new ListPanelTemplateHeightRequestedEventArgsDescription());
            context.Register("ListPanelTemplateHeightRequestedEventArgs", _metadata);
        }
    }
}
