namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Has no properties of its own; only the ImagesChangedEventArgs name and constructor are
    /// registered.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class ImagesChangedEventArgsDescription : Description {

        public virtual string Type => "ImagesChangedEventArgs";
        public ImagesChangedEventArgsDescription(){ }
    }
}
