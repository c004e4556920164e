using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebLinearProgressDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base progress module registers first, then this type's own metadata and
            // constructor.
            WebProgressBaseDescriptionModule.Register(context);
            WebLinearProgressDescriptionMetadata.Register(context);
        }
    }

}
