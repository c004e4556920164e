using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class CategoryYAxisDescriptionModule
{
    /// <summary>
    /// Single entry point that registers the Y axis constructor and table.
    /// </summary>
    public static void Register(TypeDescriptionContext context) {
        CategoryYAxisDescriptionMetadata.Register(context);
    }
}
