using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebMaskInputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // This chain reaches only the empty input base module, so the base types add no
            // registrations here.
            WebMaskInputBaseDescriptionModule.Register(context);
            WebMaskInputDescriptionMetadata.Register(context);
        }
    }

}
