namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// Adds the sort indicator and column options entries on top of the text cell entries.
	/// </summary>
	public class TextHeaderCellInfoDescriptionMetadata
	{
		// Register metadata for the type Infragistics.Controls.TextHeaderCellInfo

		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			TextCellInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["IsColumnOptionsEnabled"] = "Boolean";
			metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			// Allowed SortIndicatorStyle values, separated by semicolons. Unset is listed last
			// here but first in the two lists below.
			metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
			metadata["ColumnOptionsIconAlignment"] = "ExportedType:string:ColumnOptionsIconAlignment";
			metadata["ColumnOptionsIconAlignment@names"] = "Unset;None;Opposite";
			// Typed as Brush in the map, while the description keeps the color as a string.
			metadata["ColumnOptionsIconColor"] = "Brush";
			metadata["ColumnOptionsIconBehavior"] = "ExportedType:string:ColumnOptionsIconBehavior";
			// Each "@names" key is its property key with "@names" appended. Renaming a property
			// means renaming both keys.
			metadata["ColumnOptionsIconBehavior@names"] = "Unset;AlwaysVisible;AppearOnHover;AppearOnHoverAnimate";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TextHeaderCellInfo", () => new TextHeaderCellInfoDescription());
			context.Register("TextHeaderCellInfo", _metadata);
		}
	}
}
