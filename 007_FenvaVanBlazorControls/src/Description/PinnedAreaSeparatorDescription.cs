using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;
using System;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// A separator description that adds nothing to the definition base beyond its type name.
/// </summary>
[DontHide]
[DontObfuscate]
public class PinnedAreaSeparatorDescription : DefinitionBaseDescription
{
	/// <summary>
	/// Same string as the registration key in PinnedAreaSeparatorDescriptionMetadata.
	/// </summary>
	public override string Type => "PinnedAreaSeparator";
}
