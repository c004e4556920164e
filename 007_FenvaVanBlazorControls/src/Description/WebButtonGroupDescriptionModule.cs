using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public partial class WebButtonGroupDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Registers toggle-button descriptions before the group's own metadata.
            WebToggleButtonDescriptionModule.Register(context);
            WebButtonGroupDescriptionMetadata.Register(context);
        }
    }
}
