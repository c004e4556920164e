namespace FenvaVan.Blazor.Controls.Description
{
    using System.Dynamic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class LinearGaugeDescriptionModule
    {
        /// <summary>
        /// Full gauge registration: the core gauge types plus the interactivity descriptions, all
        /// in the same context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            LinearGaugeCoreDescriptionModule.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
