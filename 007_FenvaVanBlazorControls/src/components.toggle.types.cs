using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Obsolete at warning level. Its members forward to ToggleLabelPosition, so each checkbox value
/// equals the radio value of the same name.
/// </summary>
[Obsolete("CheckboxBaseLabelPosition is deprecated. Use ToggleLabelPosition instead.")]
public static class CheckboxBaseLabelPosition{

    /// <summary>
	/// Gets an `ToggleLabelPosition` enum value representing the "After" label position.
	/// </summary>
	/// <returns> The 'after' value of ToggleLabelPosition. </returns>
    public static ToggleLabelPosition After => ToggleLabelPosition.After;

    /// <summary>
	/// Gets an `ToggleLabelPosition` enum value representing the "Before" label position.
	/// </summary>
	/// <returns> The 'before' value of ToggleLabelPosition. </returns>
    public static ToggleLabelPosition Before => ToggleLabelPosition.Before;

}
/// <summary>
/// Has the same two values as CheckboxBaseLabelPosition, and both return ToggleLabelPosition
/// members. A value from either can be assigned to any ToggleLabelPosition property.
/// </summary>
[Obsolete("RadioLabelPosition is deprecated. Use ToggleLabelPosition instead.")]
public static class RadioLabelPosition{

    /// <summary>
	/// Gets an `ToggleLabelPosition` enum value representing the "After" label position.
	/// </summary>
	/// <returns> The 'after' value of ToggleLabelPosition. </returns>
    public static ToggleLabelPosition After => ToggleLabelPosition.After;

    /// <summary>
	/// Gets an `ToggleLabelPosition` enum value representing the "Before" label position.
	/// </summary>
	/// <returns> The 'before' value of ToggleLabelPosition. </returns>
    public static ToggleLabelPosition Before => ToggleLabelPosition.Before;

}
