using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class OverlaysDescriptionModule  
    {
    
        public static void Register(TypeDescriptionContext context)
        {
            // Registers both overlay modules. This module adds no metadata of its own.
            PriceChannelOverlayDescriptionModule.Register(context);
            BollingerBandsOverlayDescriptionModule.Register(context);
        }
    }
}
