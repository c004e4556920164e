using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterLineSeriesDescriptionModule
    {
        
        /// <summary>
        /// Entry point for the scatter line series type; forwards to its metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
