using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class OthersCategoryContextDescriptionModule  
    {
    
        /// <summary>
        /// Only this type is registered. No base module is registered first.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            OthersCategoryContextDescriptionMetadata.Register(context);
        }
    }
}
