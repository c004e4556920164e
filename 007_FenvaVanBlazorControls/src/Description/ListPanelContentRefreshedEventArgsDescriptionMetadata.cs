#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    public class ListPanelContentRefreshedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                ListPanelContentRefreshedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

        }
        /// <summary>
        /// This is empty because the args have no properties. EnsureMetadata still creates the
        /// dictionary, so the seen check and Register get a non-null map.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ListPanelContentRefreshedEventArgs", () => new ListPanelContentRefreshedEventArgsDescription());
            context.Register("ListPanelContentRefreshedEventArgs", _metadata);
        }
    }
}
