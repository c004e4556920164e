using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class GeographicScatterAreaSeriesDescriptionModule
    {
        /// <summary>
        /// Single entry point: all scatter area registration goes through the metadata class.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicScatterAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
