using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible behaviors for the options icon in column headers.
    /// </summary>
    public enum ColumnOptionsIconBehavior
    {
        /// <summary>
        /// Unset is zero and the default. It is not the same as AlwaysVisible.
        /// </summary>
        Unset = 0,
        AlwaysVisible = 1,
        AppearOnHover = 2,
        AppearOnHoverAnimate = 3
    }
}
