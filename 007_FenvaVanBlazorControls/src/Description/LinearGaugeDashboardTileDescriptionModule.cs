namespace FenvaVan.Blazor.Controls.Description
{
    using System.Dynamic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class LinearGaugeDashboardTileDescriptionModule
    {
        /// <summary>
        /// Registers the full gauge set first and then the dashboard tile types, so both are known
        /// to the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            LinearGaugeDescriptionModule.Register(context);
            DashboardTileDescriptionModule.Register(context);
        }
    }
}
