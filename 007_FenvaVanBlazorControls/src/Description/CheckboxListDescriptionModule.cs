using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class CheckboxListDescriptionModule
    {
        /// <summary>
        /// Registers the grid, column, checkbox and input group modules before
        /// CheckboxListDescriptionMetadata itself.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataGridCoreDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            CheckboxDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            CheckboxListDescriptionMetadata.Register(context);
        }
    }
}
