using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;





namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class GridColumnOptionsDescriptionModule
    {
        /// <summary>
        /// Registers every options section type first and the column options type last. All of them
        /// go into the one context passed in, which records what it has already seen.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnSortOptionsDescriptionModule.Register(context);
            GridColumnMoveOptionsDescriptionModule.Register(context);
            GridColumnPinOptionsDescriptionModule.Register(context);
            GridColumnHideOptionsDescriptionModule.Register(context);
            GridColumnGroupOptionsDescriptionModule.Register(context);
            GridColumnFilterOptionsDescriptionModule.Register(context);
            GridColumnSummaryOptionsDescriptionModule.Register(context);
            GridColumnButtonOptionsDescriptionModule.Register(context);
            GridColumnOptionsDescriptionMetadata.Register(context);
        }
    }
}
