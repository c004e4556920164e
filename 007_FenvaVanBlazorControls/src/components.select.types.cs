using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Maps exactly as DropdownScrollStrategy does. Both sets of names return the same three
/// PopoverScrollStrategy values, so either can be assigned to any PopoverScrollStrategy property.
/// </summary>
[Obsolete("SelectScrollStrategy is deprecated. Use PopoverScrollStrategy instead.")]
public static class SelectScrollStrategy{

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
