using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDropdownGroupDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebDropdownGroupDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebDropdownGroupDescriptionMetadata.Register(context);
        }
    }
}
