namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCheckboxBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base metadata's EnsureMetadata registers this type again. That repeat only
            // re-registers its constructor and metadata.
            WebCheckboxChangeEventArgsDescriptionMetadata.Register(context);
            WebCheckboxBaseDescriptionMetadata.Register(context);
        }
    }
}
