using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebListHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The header has no base module, so only its own metadata and constructor are
            // registered.
            WebListHeaderDescriptionMetadata.Register(context);
        }
    }

}
