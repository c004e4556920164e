using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class WebNavDrawerHeaderItemDescriptionModule
    {
        /// <summary>
        /// Single entry point that delegates to WebNavDrawerHeaderItemDescriptionMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebNavDrawerHeaderItemDescriptionMetadata.Register(context);
        }
    }
}
