namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebRadioDescriptionModule {
        public static void Register(TypeDescriptionContext context) {
            // The radio metadata below registers this again, and that pass skips the dependents.
            WebRadioChangeEventArgsDescriptionMetadata.Register(context);
            WebRadioDescriptionMetadata.Register(context);
        }
    }
}
