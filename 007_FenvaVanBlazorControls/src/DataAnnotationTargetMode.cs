using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the annotation target axes to support should be automatically chosen.
    /// </summary>
    public enum DataAnnotationTargetMode
    {
        /// <summary>
        /// Auto is zero and the default. The other values, from 1 to 7, each name a specific group
        /// of axes.
        /// </summary>
        Auto = 0,
        DataSourceAxes = 1,
        HorizontalAxes = 2,
        VerticalAxes = 3,
        CategoryAxes = 4,
        TimeAxes = 5,
        NumericXAxes = 6,
        NumericYAxes = 7
    }
}
