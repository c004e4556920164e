namespace FenvaVan.Blazor.Controls.Description{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    
    [DontObfuscate]
    public class DashboardTileSortDescriptionDescriptionModule
    {
        /// <summary>
        /// Registers only this type. The group module calls this before its own registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DashboardTileSortDescriptionDescriptionMetadata.Register(context);
        }
    }
}
