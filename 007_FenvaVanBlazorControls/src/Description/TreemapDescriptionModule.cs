using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]

    public  class TreemapDescriptionModule
    {
        /// <summary>
        /// Registers the chart, then node styles, then style mappings. The mapping module registers
        /// node styles again, so that step is reached twice.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TreemapDescriptionMetadata.Register(context);
            TreemapNodeStyleDescriptionModule.Register(context);
            TreemapNodeStyleMappingDescriptionModule.Register(context);
        }
    } // end of class TreemapDescriptionModule
} // end of namespace
