using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Point series description; it adds nothing to the horizontal anchored category series beyond its
/// type name.
/// </summary>
[DontHide]
[DontObfuscate]
public class PointSeriesDescription : HorizontalAnchoredCategorySeriesDescription
{
	/// <summary>
	/// Same string as the registration key in PointSeriesDescriptionMetadata.
	/// </summary>
	public override string Type => "PointSeries";
}
