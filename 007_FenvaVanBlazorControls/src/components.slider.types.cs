using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Forwards to SliderTickOrientation. The names match one to one, so moving old code to the enum
/// only needs the class name changed. Start, End and Mirror keep working with a warning.
/// </summary>
[Obsolete("SliderBaseTickOrientation is deprecated. Use SliderTickOrientation instead.")]
public static class SliderBaseTickOrientation{

    /// <summary>
	/// Gets an `SliderTickOrientation` enum value representing the "End" tick orientation.
	/// </summary>
	/// <returns> The 'end' value of SliderTickOrientation. </returns>
    public static SliderTickOrientation End => SliderTickOrientation.End;

    /// <summary>
	/// Gets an `SliderTickOrientation` enum value representing the "Mirror" tick orientation.
	/// </summary>
	/// <returns> The 'mirror' value of SliderTickOrientation. </returns>
    public static SliderTickOrientation Mirror => SliderTickOrientation.Mirror;

    /// <summary>
	/// Gets an `SliderTickOrientation` enum value representing the "Start" tick orientation.
	/// </summary>
	/// <returns> The 'start' value of SliderTickOrientation. </returns>
    public static SliderTickOrientation Start => SliderTickOrientation.Start;

}
/// <summary>
/// Forwards to SliderTickLabelRotation. Each property returns the enum member of the same name, so
/// callers get exactly what the enum holds for Zero, Ninety and NegativeNinety. These are
/// properties, so they are not usable as constants.
/// </summary>
[Obsolete("TickLabelRotation is deprecated. Use SliderTickLabelRotation instead.")]
public static class TickLabelRotation{

    /// <summary>
	/// Gets an `SliderTickLabelRotation` enum value representing the "Zero" tick orientation.
	/// </summary>
	/// <returns> The 'zero' value of SliderTickLabelRotation. </returns>
    public static SliderTickLabelRotation Zero => SliderTickLabelRotation.Zero;

    /// <summary>
	/// Gets an `SliderTickLabelRotation` enum value representing the "Ninety" tick orientation.
	/// </summary>
	/// <returns> The 'ninety' value of SliderTickLabelRotation. </returns>
    public static SliderTickLabelRotation Ninety => SliderTickLabelRotation.Ninety;

    /// <summary>
	/// Gets an `SliderTickLabelRotation` enum value representing the "NegativeNinety" tick orientation.
	/// </summary>
	/// <returns> The 'NegativeNinety' value of SliderTickLabelRotation. </returns>
    public static SliderTickLabelRotation NegativeNinety => SliderTickLabelRotation.NegativeNinety;

}
