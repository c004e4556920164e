using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnSeriesDescriptionModule
    {
        /// <summary>
        /// Registers only the column series; the base series entries are copied into its map, not
        /// registered as descriptors.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnSeriesDescriptionMetadata.Register(context);
        }
    }
}
