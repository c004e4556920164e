using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// <para class="DocsSummary">
    /// {@fenvaVanForBlazorOnly}
    /// Module used to compile using the CellKey description
    /// <inheritdoc />
    /// </para>
    /// </summary>
    [DontObfuscate]
    public class CellKeyDescriptionModule
    {
        /// <summary>
        /// Entry point for CellKey. The metadata class also registers PrimaryKeyValue, so callers
        /// need nothing more.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            CellKeyDescriptionMetadata.Register(context);
        }
    }
}
