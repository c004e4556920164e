using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// <para class="DocsSummary">
    /// {@fenvaVanForBlazorOnly}
    /// Module used to compile using the ChaikinOscillatorIndicator description
    /// <inheritdoc />
    /// </para>
    /// </summary>
    [DontObfuscate]
    public class ChaikinOscillatorIndicatorDescriptionModule
    {
        /// <summary>
        /// Registers only this type. The ChartGroupDescription module, by contrast, registers its
        /// base module first.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ChaikinOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}
