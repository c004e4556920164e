namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCarouselIndicatorDescriptionModule
    {
        /// <summary>
        /// Entry point for this type; it only forwards to the metadata class's Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCarouselIndicatorDescriptionMetadata.Register(context);
        }
    }
}
