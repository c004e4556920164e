using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how to constrain a data chart data tooltip.
    /// </summary>
    public enum DataTooltipConstraintMode
    {
        /// <summary>
        /// Auto is zero and the default, and None is last at 4.
        /// </summary>
        Auto = 0,
        Application = 1,
        Chart = 2,
        PlotArea = 3,
        None = 4
    }
}
