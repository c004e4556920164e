using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how a the grouped contents of a data chart data tooltip will be aligned around its content.
    /// </summary>
    public enum DataToolTipLayerPosition
    {
        /// <summary>
        /// Auto is zero, and the Outside values sit at both ends, 1 and 4.
        /// </summary>
        Auto = 0,
        OutsideStart = 1,
        InsideStart = 2,
        InsideEnd = 3,
        OutsideEnd = 4
    }
}
