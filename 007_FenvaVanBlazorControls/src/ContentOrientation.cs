using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible orientations of content.
    /// </summary>
    public enum ContentOrientation
    {
        /// <summary>
        /// Horizontal is zero, so the default orientation is Horizontal.
        /// </summary>
        Horizontal = 0,
        Vertical = 1
    }
}
