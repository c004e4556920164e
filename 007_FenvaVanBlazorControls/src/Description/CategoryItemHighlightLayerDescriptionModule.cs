using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class CategoryItemHighlightLayerDescriptionModule
{
    /// <summary>
    /// Single entry point that registers the highlight layer's constructor and table.
    /// </summary>
    public static void Register(TypeDescriptionContext context) {
        CategoryItemHighlightLayerDescriptionMetadata.Register(context);
    }
}
