using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// A class that registers handling logic for Blazor framework description for WebDateTimeInputDescription.
    /// </summary>
    [DontObfuscate]
    public class WebDateTimeInputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base mask input module is registered first, then this component's own metadata.
            WebMaskInputBaseDescriptionModule.Register(context);

            WebDateTimeInputDescriptionMetadata.Register(context);
        }
    }
}
