using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebRowIslandDescriptionModule
    {
        /// <summary>
        /// Registers type constructor and metadata in the shared TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The shared description context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Only forwards the call. The metadata class registers the dependent types, so this
            // needs no list of its own.
            WebRowIslandDescriptionMetadata.Register(context);
        }
    }
}
