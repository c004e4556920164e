using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicates how to perform interpolation between the Colors in the XamColorScale.
    /// </summary>
    public enum ColorScaleInterpolationMode
    {
        /// <summary>
        /// Select is zero, so the default value is not an interpolating mode.
        /// </summary>
        Select = 0,
        InterpolateRGB = 1,
        InterpolateHSV = 2
    }
}
