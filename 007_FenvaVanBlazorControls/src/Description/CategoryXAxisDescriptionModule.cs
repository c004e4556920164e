using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class CategoryXAxisDescriptionModule
{
    /// <summary>
    /// Single entry point that registers the X axis constructor and table.
    /// </summary>
    public static void Register(TypeDescriptionContext context) {
        CategoryXAxisDescriptionMetadata.Register(context);
    }
}
