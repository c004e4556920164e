using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// A static class of properties instead of an enum. Old code like BaseAlertLikePosition.Top still
/// compiles, with a warning, and yields the AbsolutePosition value. It cannot be a variable type.
/// </summary>
[Obsolete("BaseAlertLikePosition is deprecated. Use AbsolutePosition instead.")]
public static class BaseAlertLikePosition{

    /// <summary>
	/// Gets an `AbsolutePosition` enum value representing the "Bottom" position.
	/// </summary>
	/// <returns> The 'bottom' value of AbsolutePosition. </returns>
    public static AbsolutePosition Bottom => AbsolutePosition.Bottom;

    /// <summary>
	/// Gets an `AbsolutePosition` enum value representing the "Middle" position.
	/// </summary>
	/// <returns> The 'middle' value of AbsolutePosition. </returns>
    public static AbsolutePosition Middle => AbsolutePosition.Middle;

    /// <summary>
	/// Gets an `AbsolutePosition` enum value representing the "Top" position.
	/// </summary>
	/// <returns> The 'top' value of AbsolutePosition. </returns>
    public static AbsolutePosition Top => AbsolutePosition.Top;

}
