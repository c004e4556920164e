using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ScatterContourSeriesDescriptionModule
    {
        
        /// <summary>
        /// Entry point; registering here also brings in the contour series' dependent description
        /// types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ScatterContourSeriesDescriptionMetadata.Register(context);
        }
    }
}
