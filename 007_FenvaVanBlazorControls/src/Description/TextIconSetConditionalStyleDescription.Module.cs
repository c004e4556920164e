using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class TextIconSetConditionalStyleDescriptionModule
    {
        /// <summary>
        /// Forwards to the metadata class, which registers both the constructor and the map.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TextIconSetConditionalStyleDescriptionMetadata.Register(context);
        }
    }
}
