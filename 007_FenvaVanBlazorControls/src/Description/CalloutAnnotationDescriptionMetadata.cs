using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers CalloutAnnotation with a constructor and its property kinds.
    /// </summary>
    public class CalloutAnnotationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            // MarkSeen comes before the Series registration, so a path that leads back to this
            // type ends at the HasMetadata check instead of recursing.
            context.MarkSeen(_metadata);
            SeriesDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // These prefixes give target names for the w and wf platforms only. Unlike the callout
            // event args, no j entry is given.
            metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
            metadata["Text"] = "String";
            metadata["KeyRef"] = "(w:Key,wf:Key)DataRef";
            metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";
            // Matches the SeriesDescription type of the Series property.
            metadata["Series"] = "ExportedType:Series";
            metadata["ItemColor"] = "Brush";
            metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["LeaderBrush"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
            metadata["BackgroundPaddingLeft"] = "Number:double";
            metadata["BackgroundPaddingTop"] = "Number:double";
            metadata["BackgroundPaddingRight"] = "Number:double";
            metadata["BackgroundPaddingBottom"] = "Number:double";
            metadata["BackgroundCornerRadius"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("CalloutAnnotation", () => { return new CalloutAnnotationDescription(); });
            // register the properties
            context.Register("CalloutAnnotation", _metadata);
        }
    }
}
