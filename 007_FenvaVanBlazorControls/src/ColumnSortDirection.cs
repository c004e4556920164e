using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the sort order of a column.
    /// </summary>
    public enum ColumnSortDirection
    {
        /// <summary>
        /// None is zero, so a default value carries no sort direction.
        /// </summary>
        None = 0,
        Ascending = 1,
        Descending = 2
    }
}
