namespace FenvaVan.Blazor.Controls.Description {
    public class ImageTilesReadyEventArgsDescriptionMetadata {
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
        /// <summary>
        /// Left empty, so ImageTilesReadyEventArgs is registered with no property keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The constructor is registered regardless, so the name can still be instantiated.
            context.RegisterDescriptionConstructor("ImageTilesReadyEventArgs", ()=>new ImageTilesReadyEventArgsDescription());
            context.Register("ImageTilesReadyEventArgs", _metadata);
        }
    }
}
