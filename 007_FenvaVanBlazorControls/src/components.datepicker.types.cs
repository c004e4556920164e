using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// The old mode names forward to PickerMode. Code that reads DatePickerMode.Dialog gets
/// PickerMode.Dialog, with a compile warning.
/// </summary>
[Obsolete("DatePickerMode is deprecated. Use PickerMode instead.")]
public static class DatePickerMode{

    /// <summary>
	/// Gets an `PickerMode` enum value representing the "Dropdown" mode.
	/// </summary>
	/// <returns> The 'Dropdown' value of PickerMode. </returns>
    public static PickerMode Dropdown => PickerMode.Dropdown;

    /// <summary>
	/// Gets an `PickerMode` enum value representing the "Dialog" mode.
	/// </summary>
	/// <returns> The 'Dialog' value of PickerMode. </returns>
    public static PickerMode Dialog => PickerMode.Dialog;

}
/// <summary>
/// Forwards to CalendarHeaderOrientation, not ContentOrientation. DatePickerOrientation maps to
/// ContentOrientation, and the two are not interchangeable.
/// </summary>
[Obsolete("DatePickerHeaderOrientation is deprecated. Use CalendarHeaderOrientation instead.")]
public static class DatePickerHeaderOrientation{

    /// <summary>
	/// Gets an `CalendarHeaderOrientation` enum value representing the "Horizontal" header orientation.
	/// </summary>
	/// <returns> The 'horizontal' value of CalendarHeaderOrientation. </returns>
    public static CalendarHeaderOrientation Horizontal => CalendarHeaderOrientation.Horizontal;

    /// <summary>
	/// Gets an `CalendarHeaderOrientation` enum value representing the "Vertical" header orientation.
	/// </summary>
	/// <returns> The 'vertical' value of CalendarHeaderOrientation. </returns>
    public static CalendarHeaderOrientation Vertical => CalendarHeaderOrientation.Vertical;

}
