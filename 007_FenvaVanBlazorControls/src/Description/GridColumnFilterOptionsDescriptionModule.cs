namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class GridColumnFilterOptionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // CheckboxList is registered before this type's own metadata.
            CheckboxListDescriptionModule.Register(context);
            GridColumnFilterOptionsDescriptionMetadata.Register(context);
        }
    }
}
