using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Indicated whether divider should be solid or dashed.
    /// </summary>
    public enum DividerType
    {
        /// <summary>
        /// Solid is zero, so the default divider is Solid.
        /// </summary>
        Solid = 0,
        Dashed = 1
    }
}
