namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ImageColumnDescriptionModule {
        /// <summary>
        /// Registers only the column's own metadata; the base column keys come in through
        /// FillMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            ImageColumnDescriptionMetadata.Register(context);
        }
    }
}
