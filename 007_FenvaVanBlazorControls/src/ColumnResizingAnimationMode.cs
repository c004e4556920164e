using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the possible visual animation modes for resizing columns.
    /// </summary>
    public enum ColumnResizingAnimationMode
    {
        /// <summary>
        /// Auto is zero and the default, and None is 1.
        /// </summary>
        Auto = 0,
        None = 1,
        Interpolate = 2
    }
}
