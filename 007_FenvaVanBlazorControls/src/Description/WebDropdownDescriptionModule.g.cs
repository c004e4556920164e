using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides metadata needed to instantiate WebDropdownDescription from a serialized form.
    /// </summary>
    [DontObfuscate]
    public class WebDropdownDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebBaseComboBoxLikeDescriptionModule.Register(context);
            WebDropdownItemDescriptionModule.Register(context);
            WebDropdownHeaderDescriptionModule.Register(context);
            WebDropdownGroupDescriptionModule.Register(context);
            WebDropdownItemComponentEventArgsDescriptionMetadata.Register(context);
            WebDropdownDescriptionMetadata.Register(context);
        }
    }
}
