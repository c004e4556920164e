using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible alignment of the options icon in column headers.
    /// </summary>
    public enum ColumnOptionsIconAlignment
    {
        /// <summary>
        /// Unset is zero and the default. It is distinct from None, which is 1.
        /// </summary>
        Unset = 0,
        None = 1,
        Opposite = 2
    }
}
