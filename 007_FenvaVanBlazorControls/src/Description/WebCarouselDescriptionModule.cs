namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCarouselDescriptionModule
    {
        /// <summary>
        /// Entry point that only forwards to the carousel metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCarouselDescriptionMetadata.Register(context);
        }
    }
}
