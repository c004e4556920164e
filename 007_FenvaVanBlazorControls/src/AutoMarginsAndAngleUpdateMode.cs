using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines when auto margins and angle update occurs.
    /// </summary>
    public enum AutoMarginsAndAngleUpdateMode
    {
        /// <summary>
        /// No auto margins and auto angle updates.
        /// </summary>
        None,
        /// <summary>
        /// Auto margins and angle are updated on size changed event.
        /// </summary>
        SizeChanging,
        /// <summary>
        /// Auto margins and angle are updated on size changed and zoom events.
        /// </summary>
        SizeChangingAndZoom

    }
}
