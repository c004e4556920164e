using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class ColumnPinningDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Also registers the checkbox list descriptors, before ColumnPinning itself.
            CheckboxListDescriptionModule.Register(context);
            ColumnPinningDescriptionMetadata.Register(context);
        }
    }
}
