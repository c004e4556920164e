namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebRadioGroupDescriptionModule {
        /// <summary>
        /// Registers only the group; the single radio has its own module.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            WebRadioGroupDescriptionMetadata.Register(context);
        }
    }
}
