using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class OrdinalTimeXAxisDescriptionModule  
    {
    
        public static void Register(TypeDescriptionContext context)
        {
            // The base axis module is registered before this type's own metadata.
            CategoryXAxisDescriptionModule.Register(context);
            OrdinalTimeXAxisDescriptionMetadata.Register(context);
        }
    }
}
