using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the modes in which the XamDataChart can perform hit-testing for situations such as tooltips and mouseover behavior.
    /// </summary>
    public enum ChartHitTestMode
    {
        /// <summary>
        /// Auto is zero, so an unset value means Auto rather than a specific method.
        /// </summary>
        Auto = 0,
        Computational = 1,
        ColorEncoded = 2,
        Mixed = 3,
        MixedFavoringComputational = 4
    }
}
