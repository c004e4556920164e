namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Has no properties of its own; only the name and constructor reach the context.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class ImageTilesReadyEventArgsDescription : Description {

        public virtual string Type => "ImageTilesReadyEventArgs";
        public ImageTilesReadyEventArgsDescription(){ }
    }
}
