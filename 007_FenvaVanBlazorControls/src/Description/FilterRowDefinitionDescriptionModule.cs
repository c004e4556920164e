using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Entry point that only forwards to FilterRowDefinitionDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class FilterRowDefinitionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FilterRowDefinitionDescriptionMetadata.Register(context);
        }
    }
}
