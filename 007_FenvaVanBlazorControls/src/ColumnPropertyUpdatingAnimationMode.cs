using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible behaviors of the visual animation of column objects when a property changes.
    /// </summary>
    public enum ColumnPropertyUpdatingAnimationMode
    {
        /// <summary>
        /// Auto is zero and the default. InterpolateDeep is a separate value at 3.
        /// </summary>
        Auto = 0,
        None = 1,
        Interpolate = 2,
        InterpolateDeep = 3
    }
}
