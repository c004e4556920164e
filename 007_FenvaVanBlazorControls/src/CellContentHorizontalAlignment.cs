using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible horizontal alignments of the contents of a cell.
    /// </summary>
    public enum CellContentHorizontalAlignment
    {
        /// <summary>
        /// Left is zero and the default. Center, Stretch and Auto have the same numbers as in the
        /// vertical enum.
        /// </summary>
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3,
        Auto = 4
    }
}
