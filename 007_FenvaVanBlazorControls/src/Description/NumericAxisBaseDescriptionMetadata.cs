using System;
using System.ComponentModel;

using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// No description constructor is registered, which matches the abstract class. NumericAngleAxis
	/// and other derived types register their own.
	/// </summary>
	public class NumericAxisBaseDescriptionMetadata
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
		{global::FenvaVan.Blazor.Controls.Description.AxisDescriptionMetadata.FillMetadata(metadata);
metadata["AutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
// Semicolon-separated member names for AutoRangeBufferMode. An "@" key must keep its base key name
// to stay attached.
metadata["AutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
metadata["MinimumValue"] = "Number:double";
metadata["ActualMinimumValue"] = "Number:double";
metadata["ActualVisibleMinimumValue"] = "Number:double";
metadata["MaximumValue"] = "Number:double";
metadata["ActualMaximumValue"] = "Number:double";
metadata["ActualVisibleMaximumValue"] = "Number:double";
metadata["Interval"] = "Number:double";
metadata["ActualInterval"] = "Number:double";
metadata["ActualMaxPrecision"] = "Number:int";
metadata["MaxPrecision"] = "Number:int";
metadata["ShouldApplyMaxPrecisionWhenZoomed"] = "Boolean";
metadata["MinorInterval"] = "Number:double";
metadata["ActualMinorInterval"] = "Number:double";
metadata["ReferenceValue"] = "Number:double";
metadata["IsLogarithmic"] = "Boolean";
metadata["ActualIsLogarithmic"] = "Boolean";
metadata["FavorLabellingScaleEnd"] = "Boolean";
metadata["LogarithmBase"] = "Number:int";
metadata["CompanionAxisInterval"] = "Number:double";
metadata["CompanionAxisMinorInterval"] = "Number:double";
metadata["CompanionAxisMinimumValue"] = "Number:double";
metadata["CompanionAxisMaximumValue"] = "Number:double";
metadata["CompanionAxisIsLogarithmic"] = "Boolean";
metadata["CompanionAxisLogarithmBase"] = "Number:int";
metadata["FormatAbbreviatedLabelRef"] = "(w:FormatAbbreviatedLabel,wf:FormatAbbreviatedLabel)MethodRef";
metadata["AbbreviatedLabelFormat"] = "String";
metadata["AbbreviatedLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
// Annotates AbbreviatedLabelFormatSpecifiers; the text before "@" must match that property key
// exactly.
metadata["AbbreviatedLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
metadata["IsFormattingAbbreviatedLargeNumber"] = "Boolean";
metadata["AbbreviateLargeNumbers"] = "Boolean";
// Each EventRef pairs a ...Ref property with a client event whose name drops the "Ref" suffix.
metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("NumericAxisBase", _metadata);
		}
	}
}
