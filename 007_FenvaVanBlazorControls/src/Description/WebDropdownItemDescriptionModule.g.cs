using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDropdownItemDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebDropdownItemDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebBaseOptionLikeDescriptionModule.Register(context);
            WebDropdownItemDescriptionMetadata.Register(context);
        }
    }
}
