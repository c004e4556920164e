namespace FenvaVan.Blazor.Controls.Description{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    
    [DontObfuscate]
    public class DashboardTileCustomizationDescriptionModule
    {
        /// <summary>
        /// Registers this type's own metadata and constructor only.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DashboardTileCustomizationDescriptionMetadata.Register(context);
        }
    }
}
