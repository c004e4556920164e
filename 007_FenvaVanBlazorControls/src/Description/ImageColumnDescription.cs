namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Image column settings plus editor configuration. Type overrides the
    /// DataGridColumnDescription value.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class ImageColumnDescription : DataGridColumnDescription {
        public override string Type => "ImageColumn";
        public ImageColumnDescription(){ }
        private string _imageStretchOption;
        [System.Runtime.CompilerServices.ClientName("imageStretchOption")]
        public string ImageStretchOption { get { return _imageStretchOption; } set { _imageStretchOption = value; MarkDirty("ImageStretchOption"); } }
        private string _editorType;
        [System.Runtime.CompilerServices.ClientName("editorType")]
        public string EditorType { get { return _editorType; } set { _editorType = value; MarkDirty("EditorType"); } }
        /// <summary>
        /// EditorDataSourceRef, DataSource and GenericDataSource all map to EditorItemsSource in
        /// the metadata, so they are alternative ways to give the editor its items.
        /// </summary>
        private string _editorDataSourceRef;
        [System.Runtime.CompilerServices.ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef { get { return _editorDataSourceRef; } set { _editorDataSourceRef = value; MarkDirty("EditorDataSourceRef"); } }
        /// <summary>
        /// Changing properties on the held object does not call this setter, so DataSource is not
        /// marked dirty by that.
        /// </summary>
        private BaseDataSourceDescription _dataSource;
        [System.Runtime.CompilerServices.ClientName("dataSource")]
        public BaseDataSourceDescription DataSource { get { return _dataSource; } set { _dataSource = value; MarkDirty("DataSource"); } }
        private BaseGenericDataSourceDescription _genericDataSource;
        [System.Runtime.CompilerServices.ClientName("genericDataSource")]
        public BaseGenericDataSourceDescription GenericDataSource { get { return _genericDataSource; } set { _genericDataSource = value; MarkDirty("GenericDataSource"); } }
        private string _editorTextField;
        [System.Runtime.CompilerServices.ClientName("editorTextField")]
        public string EditorTextField { get { return _editorTextField; } set { _editorTextField = value; MarkDirty("EditorTextField"); } }
        private string _editorValueField;
        [System.Runtime.CompilerServices.ClientName("editorValueField")]
        public string EditorValueField { get { return _editorValueField; } set { _editorValueField = value; MarkDirty("EditorValueField"); } }
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __canMarshalByValue=true;
        /// <summary>
        /// The alias equals the Type name, ImageColumn.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias="ImageColumn";
    }
}
