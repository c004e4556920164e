namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebProgressBaseDescriptionModule {
        /// <summary>
        /// Registers nothing. The base metadata comes from
        /// WebProgressBaseDescriptionMetadata.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
        }
    }
}
