using System;
using System.ComponentModel;

using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	public class NumberFormatSpecifierDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// These entries are written after all property entries, so they replace any same-named key
		/// set earlier, including keys inherited from the base FormatSpecifier table.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata) {
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-core";
			metadata["__importTypesReact"]         = "String:fenvavan-react-core";
			metadata["__importTypesAngular"]       = "String:fenvavan-angular-core";
			metadata["__skipSuffix"]               = "Boolean";
		}
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The table is built on first use and kept in a static field, so every later context
			// gets the same dictionary instance.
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
		{global::FenvaVan.Blazor.Controls.Description.FormatSpecifierDescriptionMetadata.FillMetadata(metadata);
metadata["Locale"] = "String";
metadata["CompactDisplay"] = "String";
metadata["Currency"] = "String";
metadata["CurrencyDisplay"] = "String";
metadata["CurrencySign"] = "String";
metadata["CurrencyCode"] = "String";
metadata["LocaleMatcher"] = "String";
metadata["Notation"] = "String";
metadata["NumberingSystem"] = "String";
metadata["SignDisplay"] = "String";
metadata["Style"] = "String";
metadata["Unit"] = "String";
metadata["UnitDisplay"] = "String";
metadata["UseGrouping"] = "Boolean";
metadata["MinimumIntegerDigits"] = "Number:int";
metadata["MinimumFractionDigits"] = "Number:int";
metadata["MaximumFractionDigits"] = "Number:int";
metadata["MinimumSignificantDigits"] = "Number:int";
metadata["MaximumSignificantDigits"] = "Number:int";
RegisterOtherMetadata(metadata);}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("NumberFormatSpecifier", () => new NumberFormatSpecifierDescription());
			context.Register("NumberFormatSpecifier", _metadata);
		}
	}
}
