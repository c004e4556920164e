using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible modes of column moving.
    /// </summary>
    public enum ColumnMovingMode
    {
        /// <summary>
        /// Deferred is zero, so the default value is Deferred rather than None.
        /// </summary>
        Deferred = 0,
        None = 1
    }
}
