using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the possible priorities for when adding a page request.
    /// </summary>
    public enum DataSourcePageRequestPriority
    {
        /// <summary>
        /// The numbers rise with priority, from Low 0 to High 2, and the default is Low.
        /// </summary>
        Low = 0,
        Normal = 1,
        High = 2
    }
}
