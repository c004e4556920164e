using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

#pragma warning disable 1591
[DontObfuscate]
public class WebIconDescriptionModule
{
    public static void Register(TypeDescriptionContext context)
    {
            // Also registers WebIconMeta through the icon metadata's nested types.
            WebIconDescriptionMetadata.Register(context);
    }
}
#pragma warning restore 1591
