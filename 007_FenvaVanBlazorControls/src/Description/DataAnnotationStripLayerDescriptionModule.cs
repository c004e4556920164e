using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description generator of a(n) DataAnnotationStripLayerModule.
    /// This class is responsible for the TypeScript registration generation.
    /// </summary>
    [DontObfuscate]
    public class DataAnnotationStripLayerDescriptionModule
    {
        /// <summary>
        /// Registers a DataAnnotationStripLayerDescription with the provided Blazor context.
        /// </summary>
        /// <param name="context">The Blazor context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // A thin entry point that delegates to the metadata class and adds nothing of its own.
            DataAnnotationStripLayerDescriptionMetadata.Register(context);
        }
    }
}
