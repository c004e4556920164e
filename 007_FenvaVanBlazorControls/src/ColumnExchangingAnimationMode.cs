using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represent visual animation mode to show when columns are exchanged.
    /// </summary>
    public enum ColumnExchangingAnimationMode
    {
        Auto = 0,
        None = 1,
        /// <summary>
        /// Each combined mode is its slide direction plus five: SlideToLeft 2 becomes
        /// SlideToLeftAndCrossfade 7.
        /// </summary>
        SlideToLeft = 2,
        SlideToRight = 3,
        SlideToTop = 4,
        SlideToBottom = 5,
        Crossfade = 6,
        SlideToLeftAndCrossfade = 7,
        SlideToRightAndCrossfade = 8,
        SlideToTopAndCrossfade = 9,
        SlideToBottomAndCrossfade = 10
    }
}
