using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class PolarLineSeriesDescriptionModule
    {

        /// <summary>
        /// Single entry point for this series type. It only forwards to the metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			PolarLineSeriesDescriptionMetadata.Register(context);
        }

    }
}
