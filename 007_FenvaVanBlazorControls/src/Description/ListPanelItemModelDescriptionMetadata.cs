#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelItemModel. It is registered from
    /// ListPanelItemEventArgsDescriptionMetadata for the ItemInfo property.
    /// </summary>
    public class ListPanelItemModelDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelItemModelDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // There is one key per property, spelled as passed to MarkDirty. RowHeight, Left and
            // Top are doubles and DataRow is an int. RowObjectRef is renamed RowObject under w and
            // wf.
            metadata["DataRow"] = @"Number:int";
            metadata["RowHeight"] = @"Number:double";
            metadata["RowObjectRef"] = @"(w:RowObject,wf:RowObject)DataRef";
            metadata["IsModelDirty"] = @"Boolean";
            metadata["Left"] = @"Number:double";
            metadata["Top"] = @"Number:double";
            metadata["IsActivated"] = @"Boolean";
            metadata["IsActivationSupported"] = @"Boolean";
            metadata["IsSelected"] = @"Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelItemModel", () => new ListPanelItemModelDescription());
            context.Register("ListPanelItemModel", _metadata);
        }
    }
}
