using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the badges shape displayed in the chart legend
    /// </summary>
    [DontObfuscate]
    public enum ActualLegendItemBadgeShape
    {
        /// <summary>
        /// Displayed as filled circle shape
        /// </summary>
        CircleShape,
        /// <summary>
        /// Displayed as line connecting filled circles
        /// </summary>
        LineWithMarker,
        /// <summary>
        /// Displayed as simple line only
        /// </summary>
        LineMarkerless,
        /// <summary>
        /// Displayed as bar rectangular bars
        /// </summary>
        BarShape,
        /// <summary>
        /// Displayed as rectangular columns
        /// </summary>
        ColumnShape,
        /// <summary>
        /// Displayed as square shape
        /// </summary>
        SquareShape,
        /// <summary>
        /// Displaid as complex shape used for stock item in Financial chart
        /// </summary>
        SquareFinancial,
        /// <summary>
        /// Displayed as complex shape used for indicator items used in Financial chart
        /// </summary>
        SquareIndicator,
        /// <summary>
        /// Displayed as square shape using the brush of the marker only
        /// </summary>
        MarkerShape,
        /// <summary>
        /// Displayed as fully transparent shape
        /// </summary>
        HiddenShape,
    }
}
