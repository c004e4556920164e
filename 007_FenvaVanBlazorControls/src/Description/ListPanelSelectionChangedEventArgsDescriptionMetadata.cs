#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    public class ListPanelSelectionChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelSelectionChangedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        /// <summary>
        /// This is empty because the args have no properties. The empty dictionary is still
        /// created, so Register has a map to pass for this type name.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelSelectionChangedEventArgs", () => new ListPanelSelectionChangedEventArgsDescription());
            context.Register("ListPanelSelectionChangedEventArgs", _metadata);
        }
    }
}
