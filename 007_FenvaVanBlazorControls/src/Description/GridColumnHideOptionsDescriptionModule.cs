namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class GridColumnHideOptionsDescriptionModule
    {
        /// <summary>
        /// Registers only the hide options metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnHideOptionsDescriptionMetadata.Register(context);
        }
    }
}
