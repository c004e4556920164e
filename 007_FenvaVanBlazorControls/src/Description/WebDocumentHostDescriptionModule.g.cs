using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDocumentHostDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebDocumentHostDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebDocumentHostDescriptionMetadata.Register(context);
        }
    }
}
