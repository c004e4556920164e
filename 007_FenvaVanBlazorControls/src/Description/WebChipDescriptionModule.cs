namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebChipDescriptionModule
    {
        /// <summary>
        /// Forwards to the metadata class, which also registers its event-args dependency.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebChipDescriptionMetadata.Register(context);
        }
    }
}
