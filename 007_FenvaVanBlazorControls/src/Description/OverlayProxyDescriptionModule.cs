using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class OverlayProxyDescriptionModule  
    {
    
        /// <summary>
        /// Registers nothing, so calling it leaves the context unchanged.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
