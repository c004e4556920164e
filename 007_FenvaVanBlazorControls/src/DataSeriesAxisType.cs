using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the types of scales to render a chart's plot area in.
    /// </summary>
    public enum DataSeriesAxisType
    {
        /// <summary>
        /// Category is zero and the default. NotApplicable is last at 9, not zero.
        /// </summary>
        Category = 0,
        Linear = 1,
        Logarithmic = 2,
        ContinuousDateTime = 3,
        DiscreteDateTime = 4,
        CategoryAngle = 5,
        ProportionalCategoryAngle = 6,
        RadialLinear = 7,
        RadialLogarithmic = 8,
        NotApplicable = 9
    }
}
