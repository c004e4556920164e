using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebListDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The list has no base module, so only its own metadata and constructor are
            // registered.
            WebListDescriptionMetadata.Register(context);
        }
    }

}
