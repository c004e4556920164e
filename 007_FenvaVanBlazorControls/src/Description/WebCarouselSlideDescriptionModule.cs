namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebCarouselSlideDescriptionModule
    {
        /// <summary>
        /// Forwards to the metadata class. That class registers no dependencies for this type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCarouselSlideDescriptionMetadata.Register(context);
        }
    }
}
