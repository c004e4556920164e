using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class GeographicPolylineSeriesDescriptionModule
    {
        /// <summary>
        /// Single entry point: registers the polyline series together with its event args type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicPolylineSeriesDescriptionMetadata.Register(context);
        }
    }
}
