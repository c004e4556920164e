namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class GridColumnGroupOptionsDescriptionModule
    {
        /// <summary>
        /// Registers only the group options metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnGroupOptionsDescriptionMetadata.Register(context);
        }
    }
}
