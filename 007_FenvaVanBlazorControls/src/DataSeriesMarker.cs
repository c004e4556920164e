using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies shapes for item markers in chart series.
    /// </summary>
    public enum DataSeriesMarker
    {
        /// <summary>
        /// Automatic is zero and the default. None at 1 and Hidden at 12 are separate values.
        /// </summary>
        Automatic = 0,
        None = 1,
        Circle = 2,
        Triangle = 3,
        Pyramid = 4,
        Square = 5,
        Diamond = 6,
        Pentagon = 7,
        Hexagon = 8,
        Tetragram = 9,
        Pentagram = 10,
        Hexagram = 11,
        Hidden = 12,
        Smart = 13
    }
}
