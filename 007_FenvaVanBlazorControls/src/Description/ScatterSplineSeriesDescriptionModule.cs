using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterSplineSeriesDescriptionModule
    {
        /// <summary>
        /// Module entry point that only forwards to
        /// ScatterSplineSeriesDescriptionMetadata.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterSplineSeriesDescriptionMetadata.Register(context);
        }
    }
}
