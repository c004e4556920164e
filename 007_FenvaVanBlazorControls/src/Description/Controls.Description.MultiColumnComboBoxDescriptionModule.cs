using System.Text.Json;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Registers the combo box together with every description module it builds on.
	/// </summary>
	[DontObfuscate]
    public class MultiColumnComboBoxDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The input group, grid core and column modules come before the combo box's own
            // metadata, which is always registered last.
            InputGroupDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionMetadata.Register(context);
        }
    }
}
