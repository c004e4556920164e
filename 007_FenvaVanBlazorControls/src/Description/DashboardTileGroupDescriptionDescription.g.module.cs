namespace FenvaVan.Blazor.Controls.Description{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    
    [DontObfuscate]
    public class DashboardTileGroupDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base sort type is registered before this derived one, matching the class
            // hierarchy.
            DashboardTileSortDescriptionDescriptionModule.Register(context);
            DashboardTileGroupDescriptionDescriptionMetadata.Register(context);
        }
    }
}
