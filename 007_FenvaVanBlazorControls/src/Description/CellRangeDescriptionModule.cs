using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// <para class="DocsSummary">
    /// {@fenvaVanForBlazorOnly}
    /// Module used to compile using the CellRange description
    /// <inheritdoc />
    /// </para>
    /// </summary>
    [DontObfuscate]
    public class CellRangeDescriptionModule
    {
        /// <summary>
        /// Entry point for CellRange. It delegates everything to the metadata class.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            CellRangeDescriptionMetadata.Register(context);
        }
    }
}
