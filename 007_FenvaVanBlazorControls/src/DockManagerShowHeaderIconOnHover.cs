using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies whether to show icons in the pane's headers when they are hovered over.
    /// </summary>
    public enum DockManagerShowHeaderIconOnHover
    {
        /// <summary>
        /// None is zero and the default. All is 3, which is numerically CloseOnly plus
        /// MoreOptionsOnly.
        /// </summary>
        None = 0,
        CloseOnly = 1,
        MoreOptionsOnly = 2,
        All = 3
    }
}
