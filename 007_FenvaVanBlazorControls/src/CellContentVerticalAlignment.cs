using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible vertical alignments of the contents of a cell.
    /// </summary>
    public enum CellContentVerticalAlignment
    {
        /// <summary>
        /// Top is zero and the default. The numbering parallels the horizontal alignment enum.
        /// </summary>
        Top = 0,
        Center = 1,
        Bottom = 2,
        Stretch = 3,
        Auto = 4
    }
}
