using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how/where to perform summary calculations
    /// </summary>
    public enum DataSourceSummaryScope
    {
        /// <summary>
        /// Both is zero, so the default scope is Both rather than None.
        /// </summary>
        Both = 0,
        Root = 1,
        Groups = 2,
        None = 3
    }
}
