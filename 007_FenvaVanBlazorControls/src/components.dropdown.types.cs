using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Keeps all twelve old placement names, each forwarding to the PopoverPlacement member of the same
/// name: four sides, each with a plain, Start and End form. These are properties, not constants, so
/// they cannot be switch case labels, default parameter values or attribute arguments; use
/// PopoverPlacement directly there. The static class also cannot be a parameter or variable type.
/// </summary>
[Obsolete("DropdownPlacement is deprecated. Use PopoverPlacement instead.")]
public static class DropdownPlacement{

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "Top" placement.
	/// </summary>
	/// <returns> The 'top' value of PopoverPlacement. </returns>
    public static PopoverPlacement Top => PopoverPlacement.Top;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "TopStart" placement.
	/// </summary>
	/// <returns> The 'top-start' value of PopoverPlacement. </returns>
    public static PopoverPlacement TopStart => PopoverPlacement.TopStart;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "TopEnd" placement.
	/// </summary>
	/// <returns> The 'top-end' value of PopoverPlacement. </returns>
    public static PopoverPlacement TopEnd => PopoverPlacement.TopEnd;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "Bottom" placement.
	/// </summary>
	/// <returns> The 'bottom' value of PopoverPlacement. </returns>
    public static PopoverPlacement Bottom => PopoverPlacement.Bottom;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "BottomStart" placement.
	/// </summary>
	/// <returns> The 'bottom-start' value of PopoverPlacement. </returns>
    public static PopoverPlacement BottomStart => PopoverPlacement.BottomStart;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "BottomEnd" placement.
	/// </summary>
	/// <returns> The 'bottom-end' value of PopoverPlacement. </returns>
    public static PopoverPlacement BottomEnd => PopoverPlacement.BottomEnd;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "Right" placement.
	/// </summary>
	/// <returns> The 'right' value of PopoverPlacement. </returns>
    public static PopoverPlacement Right => PopoverPlacement.Right;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "RightStart" placement.
	/// </summary>
	/// <returns> The 'right-start' value of PopoverPlacement. </returns>
    public static PopoverPlacement RightStart => PopoverPlacement.RightStart;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "RightEnd" placement.
	/// </summary>
	/// <returns> The 'right-end' value of PopoverPlacement. </returns>
    public static PopoverPlacement RightEnd => PopoverPlacement.RightEnd;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "Left" placement.
	/// </summary>
	/// <returns> The 'left' value of PopoverPlacement. </returns>
    public static PopoverPlacement Left => PopoverPlacement.Left;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "LeftStart" placement.
	/// </summary>
	/// <returns> The 'left-start' value of PopoverPlacement. </returns>
    public static PopoverPlacement LeftStart => PopoverPlacement.LeftStart;

    /// <summary>
	/// Gets an `PopoverPlacement` enum value representing the "LeftEnd" placement.
	/// </summary>
	/// <returns> The 'left-end' value of PopoverPlacement. </returns>
    public static PopoverPlacement LeftEnd => PopoverPlacement.LeftEnd;

}
/// <summary>
/// Forwards to PopoverScrollStrategy, the same type SelectScrollStrategy uses, so
/// DropdownScrollStrategy.Block equals SelectScrollStrategy.Block. Deleting this class would turn
/// the warning at old call sites into a compile error.
/// </summary>
[Obsolete("DropdownScrollStrategy is deprecated. Use PopoverScrollStrategy instead.")]
public static class DropdownScrollStrategy{

    /// <summary>
	/// Gets an `PopoverScrollStrategy` enum value representing the "Scroll" scroll strategy.
	/// </summary>
	/// <returns> The 'scroll' value of PopoverScrollStrategy. </returns>
    public static PopoverScrollStrategy Scroll => PopoverScrollStrategy.Scroll;

    /// <summary>
	/// Gets an `PopoverScrollStrategy` enum value representing the "Block" scroll strategy.
	/// </summary>
	/// <returns> The 'block' value of PopoverScrollStrategy. </returns>
    public static PopoverScrollStrategy Block => PopoverScrollStrategy.Block;

    /// <summary>
	/// Gets an `PopoverScrollStrategy` enum value representing the "Close" scroll strategy.
	/// </summary>
	/// <returns> The 'close' value of PopoverScrollStrategy. </returns>
    public static PopoverScrollStrategy Close => PopoverScrollStrategy.Close;

}
