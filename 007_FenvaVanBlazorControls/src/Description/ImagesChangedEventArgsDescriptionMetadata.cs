namespace FenvaVan.Blazor.Controls.Description {
    public class ImagesChangedEventArgsDescriptionMetadata {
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
        /// Left empty, so Register stores an empty dictionary under ImagesChangedEventArgs.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The constructor still lets a description named ImagesChangedEventArgs be created,
            // though it has no property keys.
            context.RegisterDescriptionConstructor("ImagesChangedEventArgs", ()=>new ImagesChangedEventArgsDescription());
            context.Register("ImagesChangedEventArgs", _metadata);
        }
    }
}
