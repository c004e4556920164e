using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// <para class="DocsSummary">
    /// {@fenvaVanForBlazorOnly}
    /// Module used to compile using the ChaikinVolatilityIndicator description
    /// <inheritdoc />
    /// </para>
    /// </summary>
    [DontObfuscate]
    public class ChaikinVolatilityIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers only this indicator. The base indicator module is not called here.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ChaikinVolatilityIndicatorDescriptionMetadata.Register(context);
        }
    }
}
