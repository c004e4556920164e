using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class CategoryAngleAxisDescriptionModule
    {

        /// <summary>
        /// Entry point that registers only the angle axis description and its metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            CategoryAngleAxisDescriptionMetadata.Register(context);
        }
    }
}
