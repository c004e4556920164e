using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how hit test indexing works when not directly over a particular item in a consolidated item tooltip layer.
    /// </summary>
    public enum ConsolidatedItemHitTestBehavior
    {
        /// <summary>
        /// Basic is zero and the default, so NearestY must be set explicitly.
        /// </summary>
        Basic = 0,
        NearestY = 1
    }
}
