using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies whether to show the headers of the panes.
    /// </summary>
    public enum DockManagerShowPaneHeaders
    {
        /// <summary>
        /// Always is zero, so the default value is Always.
        /// </summary>
        Always = 0,
        OnHoverOnly = 1
    }
}
