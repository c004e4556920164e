using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible modes of column resizing.
    /// </summary>
    public enum ColumnResizingMode
    {
        /// <summary>
        /// Deferred is zero, so the default is Deferred rather than None.
        /// </summary>
        Deferred = 0,
        Immediate = 1,
        None = 2
    }
}
