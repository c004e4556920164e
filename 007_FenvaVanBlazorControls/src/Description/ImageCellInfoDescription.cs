namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Cell info for image cells; the three string properties extend CellInfoDescription.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class ImageCellInfoDescription : CellInfoDescription {
        public override string Type => "ImageCellInfo";
        public ImageCellInfoDescription(){ }
        private string _imagePath;
        [System.Runtime.CompilerServices.ClientName("imagePath")]
        public string ImagePath { get { return _imagePath; } set { _imagePath = value; MarkDirty("ImagePath"); } }
        private string _imageStretchOption;
        [System.Runtime.CompilerServices.ClientName("imageStretchOption")]
        public string ImageStretchOption { get { return _imageStretchOption; } set { _imageStretchOption = value; MarkDirty("ImageStretchOption"); } }
        private string _imageResourceType;
        [System.Runtime.CompilerServices.ClientName("imageResourceType")]
        public string ImageResourceType { get { return _imageResourceType; } set { _imageResourceType = value; MarkDirty("ImageResourceType"); } }
        /// <summary>
        /// The alias is ImageCellModel, which differs from the Type name ImageCellInfo. Both are
        /// kept as written.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue=true;
        [System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias="ImageCellModel";
    }
}
