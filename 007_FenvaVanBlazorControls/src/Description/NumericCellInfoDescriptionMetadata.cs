using System;
using System.ComponentModel;

using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	public class NumericCellInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{global::FenvaVan.Blazor.Controls.Description.CellInfoDescriptionMetadata.FillMetadata(metadata);
metadata["NumericValue"] = "Number:double";
metadata["HasDecimalValue"] = "Boolean";
metadata["FormatStringOverride"] = "String";
metadata["FormatSpecifiers"] = "(w:FormatSpecifiers/ObjectArrayTransform,xam:FormatSpecifiers/ObjectArrayTransform,wf:FormatSpecifiers/ObjectArrayTransform)Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
// Annotates FormatSpecifiers. The text before "@" must match that key, or the annotation no longer
// applies.
metadata["FormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
metadata["NegativePrefix"] = "String";
metadata["PositivePrefix"] = "String";
metadata["NegativeSuffix"] = "String";
metadata["PositiveSuffix"] = "String";
metadata["MaxFractionDigits"] = "Number:int";
metadata["MinFractionDigits"] = "Number:int";
metadata["MinIntegerDigits"] = "Number:int";
metadata["ShowGroupingSeparator"] = "Boolean";}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered before the metadata, under the same "NumericCellInfo"
			// name.
			context.RegisterDescriptionConstructor("NumericCellInfo", () => new NumericCellInfoDescription());
			context.Register("NumericCellInfo", _metadata);
		}
	}
}
