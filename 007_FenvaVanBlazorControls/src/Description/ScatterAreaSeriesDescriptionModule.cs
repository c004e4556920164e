using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterAreaSeriesDescriptionModule
    {
        
        /// <summary>
        /// Entry point for the scatter area series type and, through its metadata, the color scale
        /// type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
