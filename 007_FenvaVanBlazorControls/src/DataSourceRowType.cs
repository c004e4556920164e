using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the type of a row inside a data grid data source.
    /// </summary>
    public enum DataSourceRowType
    {
        /// <summary>
        /// Normal is zero and the default. Root and section summary rows are separate values, 4 and
        /// 5.
        /// </summary>
        Normal = 0,
        SectionHeader = 1,
        SectionFooter = 2,
        ShiftedRow = 3,
        SummaryRowRoot = 4,
        SummaryRowSection = 5,
        Custom = 6
    }
}
