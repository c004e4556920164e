using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how the X-axis positions of items contained in a data chart data tooltip will be determined.
    /// </summary>
    public enum DataTooltipGroupedPositionX
    {
        /// <summary>
        /// This is numbered in step with DataTooltipGroupedPositionY: Snap 1-3, edge snaps 4-9,
        /// Track 10-12, Pin 13-15. Each Middle variant is a multiple of three.
        /// </summary>
        Auto = 0,
        SnapLeft = 1,
        SnapRight = 2,
        SnapMiddle = 3,
        LeftEdgeSnapLeft = 4,
        LeftEdgeSnapRight = 5,
        LeftEdgeSnapMiddle = 6,
        RightEdgeSnapLeft = 7,
        RightEdgeSnapRight = 8,
        RightEdgeSnapMiddle = 9,
        TrackLeft = 10,
        TrackRight = 11,
        TrackMiddle = 12,
        PinLeft = 13,
        PinRight = 14,
        PinMiddle = 15
    }
}
