using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ColumnSummaryDescriptionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marked seen before the two registrations below, so a path leading back here stops at
            // the check above.
            context.MarkSeen(_metadata);

            // These event-argument descriptors back the formatText and provideCalculator event
            // references, so they are registered alongside this one.
            FormatSummaryTextEventArgsDescriptionMetadata.Register(context);
            ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = @"Boolean";
            metadata["Field"] = @"String";
            metadata["Operand"] = @"ExportedType:string:DataSourceSummaryOperand";
            metadata["Operand@names"] = @"Min;Max;Sum;Average;Count;Custom";
            metadata["CalculatorDisplayName"] = @"String";
            metadata["DisplayName"] = @"String";
            metadata["ValueFormat"] = @"String";
            metadata["ShouldDisplay"] = @"Boolean";
            // An array of FormatSpecifier items, converted with an object-array transform on the
            // w, xam and wf platforms.
            metadata["ValueFormatSpecifiers"] = @"(w:ValueFormatSpecifiers/ObjectArrayTransform,xam:ValueFormatSpecifiers/ObjectArrayTransform,wf:ValueFormatSpecifiers/ObjectArrayTransform)Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // Semicolon-separated list of platforms flagged for this property, Blazor among them.
            metadata["ValueFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
            metadata["DisplayFormat"] = @"String";
            metadata["DisplayFormatSpecifiers"] = @"(w:DisplayFormatSpecifiers/ObjectArrayTransform,xam:DisplayFormatSpecifiers/ObjectArrayTransform,wf:DisplayFormatSpecifiers/ObjectArrayTransform)Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["DisplayFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
            metadata["MaxFractionDigits"] = @"Number:int";
            metadata["FormatTextRef"] = @"EventRef::formatText";
            metadata["ProvideCalculatorRef"] = @"EventRef::provideCalculator";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnSummaryDescription", () => new ColumnSummaryDescriptionDescription());
            context.Register("ColumnSummaryDescription", _metadata);
        }

    }
}
