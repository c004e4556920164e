using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Uses the same HorizontalTransitionAnimation values as StepperHorizontalAnimation. These are
/// properties, not constants, so they cannot be switch case labels or attribute arguments.
/// </summary>
[Obsolete("CarouselAnimationType is deprecated. Use HorizontalTransitionAnimation instead.")]
public static class CarouselAnimationType{

    /// <summary>
	/// Gets an `HorizontalTransitionAnimation` enum value representing the "Slide" transition.
	/// </summary>
	/// <returns> The 'slide' value of HorizontalTransitionAnimation. </returns>
    public static HorizontalTransitionAnimation Slide => HorizontalTransitionAnimation.Slide;

    /// <summary>
	/// Gets an `HorizontalTransitionAnimation` enum value representing the "Fade" transition.
	/// </summary>
	/// <returns> The 'fade' value of HorizontalTransitionAnimation. </returns>
    public static HorizontalTransitionAnimation Fade => HorizontalTransitionAnimation.Fade;

    /// <summary>
	/// Gets an `HorizontalTransitionAnimation` enum value representing the "None" transition.
	/// </summary>
	/// <returns> The 'none' value of HorizontalTransitionAnimation. </returns>
    public static HorizontalTransitionAnimation None => HorizontalTransitionAnimation.None;

}
