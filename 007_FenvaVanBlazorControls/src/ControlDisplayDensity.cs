using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible control display densities.
    /// </summary>
    public enum ControlDisplayDensity
    {
        /// <summary>
        /// Auto is zero and the default, and Minimal is last at 4.
        /// </summary>
        Auto = 0,
        Comfortable = 1,
        Cosy = 2,
        Compact = 3,
        Minimal = 4
    }
}
