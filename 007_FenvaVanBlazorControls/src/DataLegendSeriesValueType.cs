using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies a conceptual description of the meanings of the singular or plural values represented in a chart series.
    /// </summary>
    public enum DataLegendSeriesValueType
    {
        /// <summary>
        /// Value is zero and the default. Summary is last at 15, so append new types after it to
        /// keep existing numbers stable.
        /// </summary>
        Value = 0,
        Low = 1,
        High = 2,
        Open = 3,
        Close = 4,
        TypicalPrice = 5,
        Average = 6,
        Range = 7,
        Volume = 8,
        Change = 9,
        Angle = 10,
        Radius = 11,
        Fill = 12,
        XValue = 13,
        YValue = 14,
        Summary = 15
    }
}
