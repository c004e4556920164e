using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the behavior for raising component events.
    /// </summary>
    public enum ControlEventBehavior
    {
        /// <summary>
        /// Auto is zero, so an unset value means Auto rather than Immediate.
        /// </summary>
        Auto = 0,
        Immediate = 1,
        Queued = 2
    }
}
