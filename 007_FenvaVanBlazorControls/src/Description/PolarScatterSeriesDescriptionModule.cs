using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class PolarScatterSeriesDescriptionModule
    {

        /// <summary>
        /// Single entry point for the scatter type. It only forwards to the metadata registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			PolarScatterSeriesDescriptionMetadata.Register(context);
        }

    }
}
