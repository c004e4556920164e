using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies a broad set of property types for binding data to a data chart.
    /// </summary>
    public enum DataSeriesPropertyType
    {
        /// <summary>
        /// String1 is zero, so the default property type is String1.
        /// </summary>
        String1 = 0,
        DateTime = 1,
        Numeric = 2
    }
}
