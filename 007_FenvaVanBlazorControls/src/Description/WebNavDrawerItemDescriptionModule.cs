using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class WebNavDrawerItemDescriptionModule
    {
        /// <summary>
        /// Single entry point that delegates to WebNavDrawerItemDescriptionMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebNavDrawerItemDescriptionMetadata.Register(context);
        }
    }
}
