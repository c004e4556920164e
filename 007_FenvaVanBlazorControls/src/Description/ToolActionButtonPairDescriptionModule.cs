
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ToolActionButtonPairDescriptionModule
    {
        /// <summary>
        /// Entry point for the pair; it only forwards to the metadata class.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionButtonPairDescriptionMetadata.Register(context);
        }
    }
}
