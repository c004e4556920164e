using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class GeographicProportionalSymbolSeriesDescriptionModule
    {
        /// <summary>
        /// Registers the series, its scales and its event args types in one call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GeographicProportionalSymbolSeriesDescriptionMetadata.Register(context);
        }
    }
}
