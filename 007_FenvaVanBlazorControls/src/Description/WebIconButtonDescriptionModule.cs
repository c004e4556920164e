using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

#pragma warning disable 1591
[DontObfuscate]
public class WebIconButtonDescriptionModule
{
    public static void Register(TypeDescriptionContext context)
    {
            // The base button module is registered before the icon button's own metadata.
            WebButtonBaseDescriptionModule.Register(context);
            WebIconButtonDescriptionMetadata.Register(context);
    }
}
#pragma warning restore 1591
