using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the possible visual animation modes for columns getting moved.
    /// </summary>
    public enum ColumnMovingAnimationMode
    {
        /// <summary>
        /// Auto is zero and the default, so None must be chosen explicitly.
        /// </summary>
        Auto = 0,
        None = 1,
        SlideOver = 2
    }
}
