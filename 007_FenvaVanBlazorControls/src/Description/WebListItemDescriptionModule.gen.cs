using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebListItemDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The item has no base module, so only its own metadata and constructor are
            // registered.
            WebListItemDescriptionMetadata.Register(context);
        }
    }

}
