using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Type of Operand to Apply for the Summary.
    /// </summary>
    public enum DataSourceSummaryOperand
    {
        /// <summary>
        /// Min is zero and the default, and Custom is last at 5.
        /// </summary>
        Min = 0,
        Max = 1,
        Sum = 2,
        Average = 3,
        Count = 4,
        Custom = 5
    }
}
