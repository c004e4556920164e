using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies a data tooltip layer grouping mode.
    /// </summary>
    public enum DataToolTipLayerGroupingMode
    {
        /// <summary>
        /// Auto is zero and the default grouping mode.
        /// </summary>
        Auto = 0,
        Grouped = 1,
        Individual = 2
    }
}
