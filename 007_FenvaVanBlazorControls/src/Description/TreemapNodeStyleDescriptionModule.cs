using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]

    public  class TreemapNodeStyleDescriptionModule
    {
        /// <summary>
        /// Reached from TreemapDescriptionModule and again from
        /// TreemapNodeStyleMappingDescriptionModule, so it runs twice in one
        /// TreemapDescriptionModule.Register call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TreemapNodeStyleDescriptionMetadata.Register(context);
        }
    } // end of class TreemapNodeStyleDescriptionModule
} // end of namespace
