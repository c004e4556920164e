using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDragServiceDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebDragServiceDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebDragServiceDescriptionMetadata.Register(context);
        }
    }
}
