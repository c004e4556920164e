#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for ListPanelContentRecycledEventArgs. It is registered from
    /// ListPanelDescriptionMetadata and adds no dependents after MarkSeen.
    /// </summary>
    public class ListPanelContentRecycledEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelContentRecycledEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // This is the same entry as in the rebind args: it is renamed RowObject under w and wf
            // and typed as a bare DataRef.
            metadata["RowObjectRef"] = @"(w:RowObject,wf:RowObject)DataRef";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelContentRecycledEventArgs", () => new ListPanelContentRecycledEventArgsDescription());
            context.Register("ListPanelContentRecycledEventArgs", _metadata);
        }
    }
}
