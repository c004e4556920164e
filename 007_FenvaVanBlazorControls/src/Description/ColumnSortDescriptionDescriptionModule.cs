using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnSortDescriptionDescriptionModule
    {
        /// <summary>
        /// Registers only the sort descriptor, under the name ColumnSortDescription.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnSortDescriptionDescriptionMetadata.Register(context);
        }
    }
}
