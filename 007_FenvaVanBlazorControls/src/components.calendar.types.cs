using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Each property returns the CalendarSelection member of the same name. Old code that assigns
/// CalendarBaseSelection.Range to a selection property keeps compiling, with only a warning.
/// </summary>
[Obsolete("CalendarBaseSelection is deprecated. Use CalendarSelection instead.")]
public static class CalendarBaseSelection{

    /// <summary>
	/// Gets an `CalendarSelection` enum value representing the "Single" selection.
	/// </summary>
	/// <returns> The 'single' value of CalendarSelection. </returns>
    public static CalendarSelection Single => CalendarSelection.Single;

    /// <summary>
	/// Gets an `CalendarSelection` enum value representing the "Multiple" selection.
	/// </summary>
	/// <returns> The 'multiple' value of CalendarSelection. </returns>
    public static CalendarSelection Multiple => CalendarSelection.Multiple;

    /// <summary>
	/// Gets an `CalendarSelection` enum value representing the "Range" selection.
	/// </summary>
	/// <returns> The 'range' value of CalendarSelection. </returns>
    public static CalendarSelection Range => CalendarSelection.Range;

}
