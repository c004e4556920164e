using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the computed plot area margin mode.
    /// </summary>
    public enum ComputedPlotAreaMarginMode
    {
        /// <summary>
        /// Auto is zero and the default, and None is last at 2.
        /// </summary>
        Auto = 0,
        Series = 1,
        None = 2
    }
}
