using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebToastDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base alert-like types are registered before the toast itself.
            global::FenvaVan.Blazor.Controls.Description.WebBaseAlertLikeDescriptionModule.Register(context);
            WebToastDescriptionMetadata.Register(context);
        }

    }
}
