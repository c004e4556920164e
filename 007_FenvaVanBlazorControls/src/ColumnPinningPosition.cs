using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Position of DataColumns when pinned.
    /// </summary>
    public enum ColumnPinningPosition
    {
        /// <summary>
        /// Start is zero, so the default pinning position is Start.
        /// </summary>
        Start = 0,
        End = 1
    }
}
