using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the type of layout a data chart will use to position its data legend components.
    /// </summary>
    public enum DataLegendLayoutMode
    {
        /// <summary>
        /// Table is zero, so the default layout is Table.
        /// </summary>
        Table = 0,
        Vertical = 1
    }
}
