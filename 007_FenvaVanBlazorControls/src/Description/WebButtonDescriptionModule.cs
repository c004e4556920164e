using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public partial class WebButtonDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Button-base module registration runs before the button's own metadata.
            WebButtonBaseDescriptionModule.Register(context);
            WebButtonDescriptionMetadata.Register(context);
        }
    }
}
