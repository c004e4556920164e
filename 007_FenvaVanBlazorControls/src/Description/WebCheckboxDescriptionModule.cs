namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCheckboxDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base module runs first and registers the event-args types that the checkbox
            // metadata does not.
            WebCheckboxBaseDescriptionModule.Register(context);
            WebCheckboxDescriptionMetadata.Register(context);
        }
    }
}
