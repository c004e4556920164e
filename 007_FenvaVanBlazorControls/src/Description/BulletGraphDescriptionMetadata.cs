using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Type metadata for the bullet graph. It has one key per description property, whose value
    /// gives the serialized type, plus extra keys with an @ suffix for enum names or platform
    /// flags.
    /// </summary>
    public class BulletGraphDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// These entries carry per-platform mappings in parentheses. They cover the properties that
        /// have no ClientName on the description, and the type's qualified name.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata) 
        {
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Gauges.XamBulletGraph";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["LegendRef"] = "(w:Legend)DataRef:String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

        /// <summary>
        /// This uses the same lazy fill and per-context guard as the bubble series metadata. The
        /// label event argument types registered here belong to the formatLabel and alignLabel
        /// event refs.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // This type is marked before the event args metadata is registered, so it already
            // counts as seen during that registration.
            context.MarkSeen(_metadata);

            FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
            AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys must match the description property names exactly, because setters record those
        /// names through nameof.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) 
        {
            metadata["TransitionProgress"] = "Number:double";
            // An @names entry lists the accepted string values of an exported enum type, here
            // Horizontal and Vertical.
            metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["ScaleBackgroundBrush"] = "Brush";
            metadata["ScaleBackgroundOutline"] = "Brush";
            metadata["ScaleBackgroundThickness"] = "Number:double";
            metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
            metadata["RangeBrushes"] = "BrushCollection:string";
            metadata["RangeOutlines"] = "BrushCollection:string";
            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["TargetValue"] = "Number:double";
            metadata["TargetValueName"] = "String";
            metadata["Value"] = "Number:double";
            metadata["ValueName"] = "String";
            metadata["HighlightValue"] = "Number:double";
            metadata["ActualHighlightValueOpacity"] = "Number:double";
            metadata["HighlightValueOpacity"] = "Number:double";
            metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["ActualHighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["HighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["RangeInnerExtent"] = "Number:double";
            metadata["RangeOuterExtent"] = "Number:double";
            metadata["ValueInnerExtent"] = "Number:double";
            metadata["ValueOuterExtent"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["TicksPostInitial"] = "Number:double";
            metadata["TicksPreTerminal"] = "Number:double";
            metadata["LabelInterval"] = "Number:double";
            metadata["LabelExtent"] = "Number:double";
            metadata["LabelsPostInitial"] = "Number:double";
            metadata["LabelsPreTerminal"] = "Number:double";
            metadata["MinorTickCount"] = "Number:double";
            metadata["TickStartExtent"] = "Number:double";
            metadata["TickEndExtent"] = "Number:double";
            metadata["TickStrokeThickness"] = "Number:double";
            metadata["TickBrush"] = "Brush";
            metadata["FontBrush"] = "Brush";
            metadata["ValueBrush"] = "Brush";
            metadata["ValueOutline"] = "Brush";
            metadata["ValueStrokeThickness"] = "Number:double";
            metadata["MinorTickStartExtent"] = "Number:double";
            metadata["MinorTickEndExtent"] = "Number:double";
            metadata["MinorTickStrokeThickness"] = "Number:double";
            metadata["MinorTickBrush"] = "Brush";
            metadata["IsScaleInverted"] = "Boolean";
            metadata["BackingBrush"] = "Brush";
            metadata["BackingOutline"] = "Brush";
            metadata["BackingStrokeThickness"] = "Number:double";
            metadata["BackingInnerExtent"] = "Number:double";
            metadata["BackingOuterExtent"] = "Number:double";
            metadata["ScaleStartExtent"] = "Number:double";
            metadata["ScaleEndExtent"] = "Number:double";
            metadata["TargetValueBrush"] = "Brush";
            metadata["TargetValueBreadth"] = "Number:double";
            metadata["TargetValueInnerExtent"] = "Number:double";
            metadata["TargetValueOuterExtent"] = "Number:double";
            metadata["TargetValueOutline"] = "Brush";
            metadata["TargetValueStrokeThickness"] = "Number:double";
            metadata["MergeViewports"] = "Boolean";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["TransitionDuration"] = "Number:int";
            metadata["ShowToolTipTimeout"] = "Number:int";
            metadata["ShowToolTip"] = "Boolean";
            metadata["Font"] = "String";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            // An EventRef entry pairs a Ref property with the client event name after the double
            // colon, for example FormatLabelRef with formatLabel.
            metadata["FormatLabelRef"] = "EventRef::formatLabel";
            metadata["AlignLabelRef"] = "EventRef::alignLabel";
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
            // This runs last, so any key it shares with the entries above takes its value.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// The table is filled before registering, because _metadata is null until EnsureMetadata
        /// first runs. The constructor and the metadata use the same "BulletGraph" name that the
        /// description's Type returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("BulletGraph", () => new BulletGraphDescription() );

            context.Register("BulletGraph", _metadata);
        }
    }
}
