using FenvaVan.Blazor.Controls;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ShapeDataSourceDescriptionModule
    {
        /// <summary>
        /// Registers only the shape data source. Its dependent event data types come from that
        /// registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ShapeDataSourceDescriptionMetadata.Register(context);
        }
    }
}
