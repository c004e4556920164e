using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the default selection mode the grid will use
    /// </summary>
    public enum DataGridSelectionMode
    {
        /// <summary>
        /// None is zero, so a default value means no selection mode.
        /// </summary>
        None = 0,
        SingleRow = 1,
        MultipleRow = 2,
        SingleCell = 3,
        MultipleCell = 4,
        RangeCell = 5
    }
}
