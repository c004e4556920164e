using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represent visual animation mode to show when a column is hidden.
    /// </summary>
    public enum ColumnHidingAnimationMode
    {
        Auto = 0,
        None = 1,
        /// <summary>
        /// Each combined mode is its slide direction plus five: SlideToTop 4 becomes
        /// SlideToTopAndFadeOut 9.
        /// </summary>
        SlideToLeft = 2,
        SlideToRight = 3,
        SlideToTop = 4,
        SlideToBottom = 5,
        FadeOut = 6,
        SlideToLeftAndFadeOut = 7,
        SlideToRightAndFadeOut = 8,
        SlideToTopAndFadeOut = 9,
        SlideToBottomAndFadeOut = 10
    }
}
