using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description generator of a(n) DataAnnotationSliceLayerModule.
    /// This class is responsible for the TypeScript registration generation.
    /// </summary>
    [DontObfuscate]
    public class DataAnnotationSliceLayerDescriptionModule
    {
        /// <summary>
        /// Registers a DataAnnotationSliceLayerDescription with the provided Blazor context.
        /// </summary>
        /// <param name="context">The Blazor context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Delegates to the metadata class. The module adds no entries or constructors of its
            // own.
            DataAnnotationSliceLayerDescriptionMetadata.Register(context);
        }
    }
}
