
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ToolActionButtonDescriptionModule
    {
        /// <summary>
        /// Entry point for the button; it forwards to the metadata class.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionButtonDescriptionMetadata.Register(context);
        }
    }
}
