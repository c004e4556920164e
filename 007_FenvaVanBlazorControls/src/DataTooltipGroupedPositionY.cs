using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how the Y-axis positions of items contained in a data chart data tooltip will be determined.
    /// </summary>
    public enum DataTooltipGroupedPositionY
    {
        /// <summary>
        /// This is numbered in step with DataTooltipGroupedPositionX, with Top matching Left and
        /// Bottom matching Right. TrackMiddle is 12 in both.
        /// </summary>
        Auto = 0,
        SnapTop = 1,
        SnapBottom = 2,
        SnapMiddle = 3,
        TopEdgeSnapTop = 4,
        TopEdgeSnapBottom = 5,
        TopEdgeSnapMiddle = 6,
        BottomEdgeSnapTop = 7,
        BottomEdgeSnapBottom = 8,
        BottomEdgeSnapMiddle = 9,
        TrackTop = 10,
        TrackBottom = 11,
        TrackMiddle = 12,
        PinTop = 13,
        PinBottom = 14,
        PinMiddle = 15
    }
}
