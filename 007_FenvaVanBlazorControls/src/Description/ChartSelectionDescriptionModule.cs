using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// <para class="DocsSummary">
    /// {@fenvaVanForBlazorOnly}
    /// Module used to compile using the ChartSelection description
    /// <inheritdoc />
    /// </para>
    /// </summary>
    [DontObfuscate]
    public class ChartSelectionDescriptionModule
    {
        /// <summary>
        /// Entry point for ChartSelection. The metadata class also registers SeriesMatcher.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ChartSelectionDescriptionMetadata.Register(context);
        }
    }
}
