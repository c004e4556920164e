using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class WebNavbarDescriptionModule
    {
        /// <summary>
        /// Single entry point; all the work happens in WebNavbarDescriptionMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebNavbarDescriptionMetadata.Register(context);
        }
    }
}
