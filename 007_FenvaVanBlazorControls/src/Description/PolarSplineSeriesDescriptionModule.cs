using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class PolarSplineSeriesDescriptionModule
    {

        /// <summary>
        /// Single entry point for the spline type. It only forwards to the metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			PolarSplineSeriesDescriptionMetadata.Register(context);
        }

    }
}
