namespace FenvaVan.Blazor.Controls.Description
{
    using System.Dynamic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class LinearGaugeCoreDescriptionModule
    {
        /// <summary>
        /// Registers the gauge together with the range and number-format-specifier types that its
        /// Ranges and LabelFormatSpecifiers entries refer to.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            LinearGaugeDescriptionMetadata.Register(context);
            LinearGraphRangeDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
        }
    }
}
