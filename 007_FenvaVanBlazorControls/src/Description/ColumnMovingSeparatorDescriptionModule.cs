using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnMovingSeparatorDescriptionModule
    {
        /// <summary>
        /// Entry point for this descriptor; it pulls in no other modules.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnMovingSeparatorDescriptionMetadata.Register(context);
        }
    }
}
