using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Entry point that only forwards to FilterOperandDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class FilterOperandDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FilterOperandDescriptionMetadata.Register(context);
        }
    }
}
