using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// All five retired names in this file forward to ContentOrientation. A value from any of them can
/// be assigned to another component's orientation property, because they are the same enum values.
/// </summary>
[Obsolete("ButtonGroupAlignment is deprecated. Use ContentOrientation instead.")]
public static class ButtonGroupAlignment{

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Horizontal" orientation.
	/// </summary>
	/// <returns> The 'horizontal' value of ContentOrientation. </returns>
    public static ContentOrientation Horizontal => ContentOrientation.Horizontal;

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Vertical" orientation.
	/// </summary>
	/// <returns> The 'vertical' value of ContentOrientation. </returns>
    public static ContentOrientation Vertical => ContentOrientation.Vertical;

}
/// <summary>
/// Maps to ContentOrientation, which is a different enum from CalendarHeaderOrientation; the two
/// are not interchangeable.
/// </summary>
[Obsolete("CalendarOrientation is deprecated. Use ContentOrientation instead.")]
public static class CalendarOrientation{

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Horizontal" orientation.
	/// </summary>
	/// <returns> The 'horizontal' value of ContentOrientation. </returns>
    public static ContentOrientation Horizontal => ContentOrientation.Horizontal;

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Vertical" orientation.
	/// </summary>
	/// <returns> The 'vertical' value of ContentOrientation. </returns>
    public static ContentOrientation Vertical => ContentOrientation.Vertical;

}
/// <summary>
/// Horizontal and Vertical return the same ContentOrientation values as ButtonGroupAlignment.
/// </summary>
[Obsolete("CardActionsOrientation is deprecated. Use ContentOrientation instead.")]
public static class CardActionsOrientation{

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Horizontal" orientation.
	/// </summary>
	/// <returns> The 'horizontal' value of ContentOrientation. </returns>
    public static ContentOrientation Horizontal => ContentOrientation.Horizontal;

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Vertical" orientation.
	/// </summary>
	/// <returns> The 'vertical' value of ContentOrientation. </returns>
    public static ContentOrientation Vertical => ContentOrientation.Vertical;

}
/// <summary>
/// Unlike DatePickerHeaderOrientation, which forwards to CalendarHeaderOrientation, this class
/// forwards to ContentOrientation.
/// </summary>
[Obsolete("DatePickerOrientation is deprecated. Use ContentOrientation instead.")]
public static class DatePickerOrientation{

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Horizontal" orientation.
	/// </summary>
	/// <returns> The 'horizontal' value of ContentOrientation. </returns>
    public static ContentOrientation Horizontal => ContentOrientation.Horizontal;

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Vertical" orientation.
	/// </summary>
	/// <returns> The 'vertical' value of ContentOrientation. </returns>
    public static ContentOrientation Vertical => ContentOrientation.Vertical;

}
/// <summary>
/// Warning only: RadioGroupAlignment.Vertical still compiles and yields
/// ContentOrientation.Vertical.
/// </summary>
[Obsolete("RadioGroupAlignment is deprecated. Use ContentOrientation instead.")]
public static class RadioGroupAlignment{

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Horizontal" orientation.
	/// </summary>
	/// <returns> The 'horizontal' value of ContentOrientation. </returns>
    public static ContentOrientation Horizontal => ContentOrientation.Horizontal;

    /// <summary>
	/// Gets an `ContentOrientation` enum value representing the "Vertical" orientation.
	/// </summary>
	/// <returns> The 'vertical' value of ContentOrientation. </returns>
    public static ContentOrientation Vertical => ContentOrientation.Vertical;

}
