using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebTooltipDescriptionModule
    {
        /// <summary>
        /// The tooltip module has no base module, so only its own metadata is registered.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTooltipDescriptionMetadata.Register(context);
        }
        
    }
}
