using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebMaskInputBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The body only forwards to the input base module, whose Register is empty.
            WebInputBaseDescriptionModule.Register(context);
        }
    }

}
