namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Builds and registers the property-type table for the "LinearGauge" description. The table is
    /// static, so it is built once and shared by every TypeDescriptionContext.
    /// </summary>
    public class LinearGaugeDescriptionMetadata
    {
        /// <summary>
        /// Stays null until the first EnsureMetadata call. After that it always holds the same
        /// instance, which HasMetadata and MarkSeen also receive.
        /// </summary>
        static Dictionary<string, string> _metadata;
        /// <summary>
        /// Each value here starts with a parenthesised list that maps the property onto
        /// per-platform members, written as prefix:Member or prefix:Member/Transform. For example,
        /// FontSize maps to TextStyle with FontSizeTransform under the web prefix. A platform
        /// missing from a list gets no mapping for that property.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
            // The leading underscore keeps this entry apart from the property names. It carries
            // the fully qualified type name as a String value.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Gauges.XamLinearGauge";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["LegendRef"] = "(w:Legend)DataRef:String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        /// <summary>
        /// Builds the shared table on first use, then registers the dependent event-argument types
        /// once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that has already seen this table skips the dependent registrations below.
            // Register still registers the constructor and table again on every call.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // This is marked before the dependents are registered, so a nested call with the same
            // context returns at the check above instead of repeating them.
            context.MarkSeen(_metadata);


            FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
            AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
			DoubleValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["TransitionProgress"] = "Number:double";
            metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
            metadata["Orientation@names"] = @"Horizontal;Vertical";
            metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
            metadata["RangeBrushes"] = "BrushCollection:string";
            metadata["RangeOutlines"] = "BrushCollection:string";
            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["Value"] = "Number:double";
            metadata["NeedleShape"] = "ExportedType:string:LinearGraphNeedleShape";
            metadata["NeedleShape@names"] = @"Custom;Rectangle;Triangle;Needle;Trapezoid";
            metadata["NeedleName"] = "String";
            metadata["RangeInnerExtent"] = "Number:double";
            metadata["ScaleInnerExtent"] = "Number:double";
            metadata["RangeOuterExtent"] = "Number:double";
            metadata["ScaleOuterExtent"] = "Number:double";
            metadata["NeedleInnerExtent"] = "Number:double";
            metadata["NeedleOuterExtent"] = "Number:double";
            metadata["NeedleInnerBaseWidth"] = "Number:double";
            metadata["NeedleOuterBaseWidth"] = "Number:double";
            metadata["NeedleInnerPointWidth"] = "Number:double";
            metadata["NeedleOuterPointWidth"] = "Number:double";
            metadata["NeedleInnerPointExtent"] = "Number:double";
            metadata["NeedleOuterPointExtent"] = "Number:double";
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
            metadata["NeedleBreadth"] = "Number:double";
            metadata["NeedleBrush"] = "Brush";
            metadata["NeedleOutline"] = "Brush";
            metadata["NeedleStrokeThickness"] = "Number:double";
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
            metadata["ScaleBrush"] = "Brush";
            metadata["ScaleOutline"] = "Brush";
            metadata["ScaleStrokeThickness"] = "Number:double";
            metadata["MergeViewports"] = "Boolean";
            metadata["IsNeedleDraggingEnabled"] = "Boolean";
            metadata["IsHighlightNeedleDraggingEnabled"] = "Boolean";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // A key with an "@" suffix is an annotation on the named property, not a property
            // itself. This one lists, separated by semicolons, the platforms on which the
            // collection must be set in code.
            metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["TransitionDuration"] = "Number:int";
            metadata["HighlightValue"] = "Number:double";
            metadata["ActualHighlightValueOpacity"] = "Number:double";
            metadata["HighlightValueOpacity"] = "Number:double";
            metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["ActualHighlightValueDisplayMode@names"] = @"Auto;Hidden;Overlay";
            metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["HighlightValueDisplayMode@names"] = @"Auto;Hidden;Overlay";
            metadata["ShowToolTipTimeout"] = "Number:int";
            metadata["ShowToolTip"] = "Boolean";
            metadata["Font"] = "String";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["FormatLabelRef"] = "EventRef::formatLabel";
            metadata["AlignLabelRef"] = "EventRef::alignLabel";
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["HighlightValueChangedRef"] = "EventRef::highlightValueChanged";
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";

            // This runs last, so if a key repeats, the platform-mapped entry replaces the plain
            // one above.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// "LinearGauge" must equal LinearGaugeDescription.Type, so that a serialized type name
        /// resolves to this constructor and this table.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(
              "LinearGauge",
              () => new LinearGaugeDescription());
            context.Register("LinearGauge", _metadata);
        }
    }
}
