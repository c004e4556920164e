using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how crosshairs will be displayed in a data chart.
    /// </summary>
    public enum CrosshairsDisplayMode
    {
        /// <summary>
        /// Auto is zero and the default. None is a distinct value at 1.
        /// </summary>
        Auto = 0,
        None = 1,
        Horizontal = 2,
        Vertical = 3,
        Both = 4
    }
}
