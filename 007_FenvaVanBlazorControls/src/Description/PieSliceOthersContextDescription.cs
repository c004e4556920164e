using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// A description with no properties of its own; only its type name is carried.
/// </summary>
[DontHide]
[DontObfuscate]
public class PieSliceOthersContextDescription : Description
{
	/// <summary>
	/// Same string as the registration key in PieSliceOthersContextDescriptionMetadata.
	/// </summary>
	public virtual string Type => "PieSliceOthersContext";
}
