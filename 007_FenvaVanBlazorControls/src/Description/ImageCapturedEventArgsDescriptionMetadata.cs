namespace FenvaVan.Blazor.Controls.Description {
    public class ImageCapturedEventArgsDescriptionMetadata {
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
        /// Left empty, so the type is registered with an empty dictionary and lookups find no
        /// property keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The constructor is registered even without metadata, so this type name can still be
            // instantiated.
            context.RegisterDescriptionConstructor("ImageCapturedEventArgs", ()=>new ImageCapturedEventArgsDescription());
            context.Register("ImageCapturedEventArgs", _metadata);
        }
    }
}
