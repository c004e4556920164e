using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebToggleButtonDescriptionModule
    {
        /// <summary>
        /// The toggle button needs no base module, so only its own metadata is registered.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebToggleButtonDescriptionMetadata.Register(context);
        }

    }
}
