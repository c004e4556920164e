using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]

    public  class TreemapNodeStyleMappingDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The node style type is registered before the mapping type, which derives from it and
            // copies its table.
            TreemapNodeStyleDescriptionModule.Register(context);
            TreemapNodeStyleMappingDescriptionMetadata.Register(context);
        }
    } // end of class TreemapNodeStyleMappingDescriptionModule
} // end of namespace
