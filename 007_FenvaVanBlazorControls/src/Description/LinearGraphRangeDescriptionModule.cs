namespace FenvaVan.Blazor.Controls.Description
{
    using System.Dynamic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class LinearGraphRangeDescriptionModule
    {
        /// <summary>
        /// Standalone registration of the range type. LinearGaugeCoreDescriptionModule also calls
        /// it so that the gauge's Ranges collection can resolve its items.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            LinearGraphRangeDescriptionMetadata.Register(context);
        }
    }
}
