using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Has the same three values as CarouselAnimationType. StepperHorizontalAnimation.Fade ==
/// CarouselAnimationType.Fade is true, because both return HorizontalTransitionAnimation.Fade. This
/// is a warning, not an error, so old code still builds.
/// </summary>
[Obsolete("StepperHorizontalAnimation is deprecated. Use HorizontalTransitionAnimation instead.")]
public static class StepperHorizontalAnimation{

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
