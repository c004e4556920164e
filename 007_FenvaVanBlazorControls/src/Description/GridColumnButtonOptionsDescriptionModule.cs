namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class GridColumnButtonOptionsDescriptionModule
    {
        /// <summary>
        /// Registers only this type's metadata. Its event-argument types are pulled in by
        /// EnsureMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnButtonOptionsDescriptionMetadata.Register(context);
        }
    }
}
