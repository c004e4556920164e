using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebInputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base module's Register is empty, so only the metadata call below registers
            // anything.
            WebInputBaseDescriptionModule.Register(context);
            WebInputDescriptionMetadata.Register(context);
        }
    }

}
