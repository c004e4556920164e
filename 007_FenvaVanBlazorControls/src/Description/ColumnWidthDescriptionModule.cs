using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnWidthDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Registers only the column width descriptor.
            ColumnWidthDescriptionMetadata.Register(context);
        }
    }
}
