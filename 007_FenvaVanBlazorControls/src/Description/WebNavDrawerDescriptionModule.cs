using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class WebNavDrawerDescriptionModule
    {
        /// <summary>
        /// Single entry point that delegates to WebNavDrawerDescriptionMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebNavDrawerDescriptionMetadata.Register(context);
        }
    }
}
