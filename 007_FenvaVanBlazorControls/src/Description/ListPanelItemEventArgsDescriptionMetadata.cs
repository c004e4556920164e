#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelItemEventArgs. Its registration reaches back into
    /// ListPanelDescriptionMetadata.
    /// </summary>
    public class ListPanelItemEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelItemEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Both types are used as ExportedType entries below, so they are registered before
            // this map. ListPanel is already marked seen at this point, so it stops at its
            // HasMetadata check and the cycle ends there.
            ListPanelItemModelDescriptionMetadata.Register(context);
            ListPanelDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["ItemInfo"] = @"ExportedType:ListPanelItemModel";
            metadata["ListPanel"] = @"ExportedType:ListPanel";
            metadata["IsLeftButton"] = @"Boolean";
            metadata["IsDoubleClick"] = @"Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelItemEventArgs", () => new ListPanelItemEventArgsDescription());
            context.Register("ListPanelItemEventArgs", _metadata);
        }
    }
}
