using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the annotation labels should be automatically chosen.
    /// </summary>
    public enum DataAnnotationDisplayMode
    {
        /// <summary>
        /// Auto is zero and the default, and Hidden is the last value at 6.
        /// </summary>
        Auto = 0,
        DataValue = 1,
        DataLabel = 2,
        AxisValue = 3,
        PixelValue = 4,
        WindowValue = 5,
        Hidden = 6
    }
}
