using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class CategoryToolTipLayerDescriptionModule
{
    /// <summary>
    /// Single entry point that registers the tooltip layer's constructor and table.
    /// </summary>
    public static void Register(TypeDescriptionContext context) {
        CategoryToolTipLayerDescriptionMetadata.Register(context);
    }
}
