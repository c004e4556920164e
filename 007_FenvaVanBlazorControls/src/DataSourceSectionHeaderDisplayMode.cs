using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies whether to display a data grid section header inline or split with its content.
    /// </summary>
    public enum DataSourceSectionHeaderDisplayMode
    {
        /// <summary>
        /// Combined is zero and therefore the default display mode.
        /// </summary>
        Combined = 0,
        Split = 1
    }
}
