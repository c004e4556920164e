using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnSummaryDescriptionDescriptionModule
    {
        /// <summary>
        /// Its metadata also registers the two event-argument descriptors.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ColumnSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
}
