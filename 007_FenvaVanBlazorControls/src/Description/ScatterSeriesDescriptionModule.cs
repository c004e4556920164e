using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterSeriesDescriptionModule
    {
        /// <summary>
        /// Module entry point that only forwards to ScatterSeriesDescriptionMetadata.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterSeriesDescriptionMetadata.Register(context);
        }
    }
}
