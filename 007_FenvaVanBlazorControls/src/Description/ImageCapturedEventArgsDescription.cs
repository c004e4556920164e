namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Has no properties of its own; only its Type name is registered.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class ImageCapturedEventArgsDescription : Description {

        public virtual string Type => "ImageCapturedEventArgs";
        public ImageCapturedEventArgsDescription(){ }
    }
}
