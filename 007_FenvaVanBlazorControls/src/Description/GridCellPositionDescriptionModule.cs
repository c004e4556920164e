namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class GridCellPositionDescriptionModule
    {
        /// <summary>
        /// Registers only GridCellPosition, which pulls in no further types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridCellPositionDescriptionMetadata.Register(context);
        }
    }
}
