namespace FenvaVan.Blazor.Controls.Description {
    public class ImageColumnDescriptionMetadata {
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
            // Column base keys go in first, then the image-column keys, which overwrite any base
            // entry of the same name.
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
            metadata["ImageStretchOption@names"] = "Uniform;Fill;None";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // EditorType accepts Default, Text, Numeric, Date or Combo.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            // These three keys share the same mapping, including wc:editorDataSource. Only the
            // type after the parenthesis differs.
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)DataRef::object";
            metadata["DataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["GenericDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wc:editorDataSource,wf:EditorItemsSource)ExportedType:BaseGenericDataSource:BaseGenericDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "String";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            // Registered under ImageColumn, the same string the description's Type returns.
            context.RegisterDescriptionConstructor("ImageColumn", ()=>new ImageColumnDescription());
            context.Register("ImageColumn", _metadata);
        }
    }
}
