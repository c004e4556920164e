using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterPolygonSeriesDescriptionModule
    {
        
        /// <summary>
        /// Entry point for the scatter polygon series type; forwards to its metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterPolygonSeriesDescriptionMetadata.Register(context);
        }
    }
}
