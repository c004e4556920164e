using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;





namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class GridColumnMoveOptionsDescriptionModule
    {
        /// <summary>
        /// Registers the move options description type and its metadata with the given context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnMoveOptionsDescriptionMetadata.Register(context);
        }
    }
}
