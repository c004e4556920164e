namespace FenvaVan.Blazor.Controls.Description{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    
    [DontObfuscate]
    public class DashboardTileSummaryDescriptionDescriptionModule
    {
        /// <summary>
        /// The calculator event args are registered inside the metadata step, not here.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DashboardTileSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
}
