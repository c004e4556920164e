using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class TextColumnDescriptionModule
    {
        /// <summary>
        /// Only forwards to the metadata class, which registers both the constructor and the map.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TextColumnDescriptionMetadata.Register(context);
        }
    }
}
