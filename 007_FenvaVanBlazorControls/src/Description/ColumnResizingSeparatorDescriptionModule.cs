using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnResizingSeparatorDescriptionModule
    {
        /// <summary>
        /// Registers only the resizing separator; no other modules are pulled in.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnResizingSeparatorDescriptionMetadata.Register(context);
        }
    }
}
