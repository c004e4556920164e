using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterPolylineSeriesDescriptionModule
    {
        
        /// <summary>
        /// Entry point for the scatter polyline series type; forwards to its metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterPolylineSeriesDescriptionMetadata.Register(context);
        }
    }
}
