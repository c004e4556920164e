namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Builds the key-to-type map for CellActionManagerDescription.
    /// </summary>
    public class CellActionManagerDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata=null;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if(_metadata==null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            metadata["IsControlPressed"] = "Boolean";
            metadata["IsShiftPressed"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // No constructor is registered here because the description class is abstract.
            context.Register("CellActionManager", _metadata);
        }
    }
}
