using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a family of chart series for the purpose of positioning item legend values.
    /// </summary>
    public enum DataLegendSeriesFamily
    {
        /// <summary>
        /// Category is zero and the default. The values run up to Highlight at 10, and there is no
        /// Auto or None member.
        /// </summary>
        Category = 0,
        Range = 1,
        Financial = 2,
        Indicator = 3,
        Polar = 4,
        Radial = 5,
        Scatter = 6,
        Stacked = 7,
        Shape = 8,
        Geographic = 9,
        Highlight = 10
    }
}
