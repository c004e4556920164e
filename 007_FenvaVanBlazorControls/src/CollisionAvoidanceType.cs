using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specified the type of collision avoidance.
    /// </summary>
    public enum CollisionAvoidanceType
    {
        /// <summary>
        /// Each Shift variant is its base mode plus two: Omit 1 gives OmitAndShift 3.
        /// </summary>
        None = 0,
        Omit = 1,
        Fade = 2,
        OmitAndShift = 3,
        FadeAndShift = 4
    }
}
