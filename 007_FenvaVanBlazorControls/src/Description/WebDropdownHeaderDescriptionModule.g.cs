using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDropdownHeaderDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebDropdownHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebDropdownHeaderDescriptionMetadata.Register(context);
        }
    }
}
