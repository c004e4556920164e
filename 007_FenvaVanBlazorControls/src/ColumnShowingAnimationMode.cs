using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represent visual animation mode to show when a column is showing.
    /// </summary>
    public enum ColumnShowingAnimationMode
    {
        Auto = 0,
        None = 1,
        /// <summary>
        /// Each combined mode is its slide direction plus five: SlideFromRight 3 becomes
        /// SlideFromRightAndFadeIn 8.
        /// </summary>
        SlideFromLeft = 2,
        SlideFromRight = 3,
        SlideFromTop = 4,
        SlideFromBottom = 5,
        FadeIn = 6,
        SlideFromLeftAndFadeIn = 7,
        SlideFromRightAndFadeIn = 8,
        SlideFromTopAndFadeIn = 9,
        SlideFromBottomAndFadeIn = 10
    }
}
