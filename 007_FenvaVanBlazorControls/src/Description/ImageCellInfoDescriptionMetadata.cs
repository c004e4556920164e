namespace FenvaVan.Blazor.Controls.Description {
    public class ImageCellInfoDescriptionMetadata {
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
            // Base keys go in first, so an entry set below with the same key overwrites the base
            // one. The indexer replaces a duplicate rather than throwing.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["ImagePath"] = "String";
            metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
            // Same three stretch names as in ImageColumnDescriptionMetadata; change both together.
            metadata["ImageStretchOption@names"] = "Uniform;Fill;None";
            metadata["ImageResourceType"] = "ExportedType:string:ImageResourceType";
            metadata["ImageResourceType@names"] = "Unspecified;LocalResource;LocalAsset;EmbeddedResource;RemoteResource";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ImageCellInfo", ()=>new ImageCellInfoDescription());
            context.Register("ImageCellInfo", _metadata);
        }
    }
}
