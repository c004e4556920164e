using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the possible behaviors of the visual animation of cells when they get their data values loaded.
    /// </summary>
    public enum CellDataLoadedAnimationMode
    {
        /// <summary>
        /// Auto is zero and the default, so None must be set explicitly.
        /// </summary>
        Auto = 0,
        None = 1,
        CrossFade = 2
    }
}
