using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class PolarSplineAreaSeriesDescriptionModule
    {

        /// <summary>
        /// Single entry point for the spline area type. It only forwards to the metadata
        /// registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			PolarSplineAreaSeriesDescriptionMetadata.Register(context);
        }

    }
}
