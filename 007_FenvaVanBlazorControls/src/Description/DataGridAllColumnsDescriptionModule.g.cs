#pragma warning disable CS0414, CS0612, CS0618, CS0169, CS1591, SA1402, SA1649, SA1129
namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    
    [DontObfuscateAttribute()]
    public class DataGridAllColumnsDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            GridConditionalStylePropertyDescriptionModule.Register(context);
            GridConditionalStyleDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            TemplateContentDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            TemplateHeaderDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
        }
    }
}
#pragma warning restore CS0414, CS0612, CS0618, CS0169, CS1591, SA1402, SA1649, SA1129
