using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the "XYChart" type: a map from property name to a type string. It is filled
    /// once per process and shared by every TypeDescriptionContext it is registered into.
    /// </summary>
    public class XYChartDescriptionMetadata
    {
        /// <summary>
        /// Built lazily on the first EnsureMetadata call and then reused. Every later call passes
        /// this same dictionary instance to the context.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the shared map on first use, then marks it seen in the given context. A context
        /// that already holds it returns early, so registering twice into one context only marks it
        /// once.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The check is made with the cached instance. The same object is seen here on every
            // call after the first.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base chart entries go in first. The indexer assignments below replace any base entry
            // with the same key instead of throwing, so entries written here win.
            DomainChartDescriptionMetadata.FillMetadata(metadata);
            // Ref entries carry a parenthesised prefix ahead of the kind (MethodRef here, DataRef
            // further down). Keep the names inside it in step with the property the key names.
            metadata["XAxisFormatLabelRef"] = "(w:XAxisFormatLabel,wf:XAxisFormatLabel)MethodRef";
            metadata["YAxisFormatLabelRef"] = "(w:YAxisFormatLabel,wf:YAxisFormatLabel)MethodRef";
            metadata["XAxisLabelLeftMargin"] = "Number:double";
            metadata["XAxisLabelTopMargin"] = "Number:double";
            metadata["XAxisLabelRightMargin"] = "Number:double";
            metadata["XAxisLabelBottomMargin"] = "Number:double";
            metadata["YAxisLabelLeftMargin"] = "Number:double";
            metadata["YAxisLabelTopMargin"] = "Number:double";
            metadata["YAxisLabelRightMargin"] = "Number:double";
            metadata["YAxisLabelBottomMargin"] = "Number:double";
            metadata["XAxisLabelTextColor"] = "Brush";
            metadata["YAxisLabelTextColor"] = "Brush";
            // The Actual* colours are described with the same Brush type as their settable
            // counterparts.
            metadata["ActualXAxisLabelTextColor"] = "Brush";
            metadata["ActualYAxisLabelTextColor"] = "Brush";
            metadata["XAxisTitleMargin"] = "Number:double";
            metadata["YAxisTitleMargin"] = "Number:double";
            metadata["XAxisTitleLeftMargin"] = "Number:double";
            metadata["YAxisTitleLeftMargin"] = "Number:double";
            metadata["XAxisTitleTopMargin"] = "Number:double";
            metadata["YAxisTitleTopMargin"] = "Number:double";
            metadata["XAxisTitleRightMargin"] = "Number:double";
            metadata["YAxisTitleRightMargin"] = "Number:double";
            metadata["XAxisTitleBottomMargin"] = "Number:double";
            metadata["YAxisTitleBottomMargin"] = "Number:double";
            metadata["XAxisTitleTextColor"] = "Brush";
            metadata["YAxisTitleTextColor"] = "Brush";
            metadata["XAxisLabelTextStyle"] = "String";
            metadata["YAxisLabelTextStyle"] = "String";
            metadata["XAxisTitleTextStyle"] = "String";
            metadata["YAxisTitleTextStyle"] = "String";
            metadata["XAxisLabelRef"] = "(w:XAxisLabel,wf:XAxisLabel)DataRef";
            metadata["YAxisLabelRef"] = "(w:YAxisLabel,wf:YAxisLabel)DataRef";
            metadata["XAxisMajorStroke"] = "Brush";
            metadata["YAxisMajorStroke"] = "Brush";
            metadata["XAxisMajorStrokeThickness"] = "Number:double";
            metadata["YAxisMajorStrokeThickness"] = "Number:double";
            metadata["XAxisMinorStrokeThickness"] = "Number:double";
            metadata["YAxisMinorStrokeThickness"] = "Number:double";
            metadata["XAxisStrip"] = "Brush";
            metadata["YAxisStrip"] = "Brush";
            metadata["XAxisStroke"] = "Brush";
            metadata["YAxisStroke"] = "Brush";
            metadata["XAxisStrokeThickness"] = "Number:double";
            metadata["YAxisStrokeThickness"] = "Number:double";
            metadata["XAxisTickLength"] = "Number:double";
            metadata["YAxisTickLength"] = "Number:double";
            metadata["XAxisTickStroke"] = "Brush";
            metadata["YAxisTickStroke"] = "Brush";
            metadata["XAxisTickStrokeThickness"] = "Number:double";
            metadata["YAxisTickStrokeThickness"] = "Number:double";
            metadata["XAxisTitle"] = "String";
            metadata["YAxisTitle"] = "String";
            metadata["XAxisMinorStroke"] = "Brush";
            metadata["YAxisMinorStroke"] = "Brush";
            metadata["XAxisLabelAngle"] = "Number:double";
            metadata["YAxisLabelAngle"] = "Number:double";
            metadata["XAxisExtent"] = "Number:double";
            metadata["YAxisExtent"] = "Number:double";
            metadata["XAxisMaximumExtent"] = "Number:double";
            metadata["YAxisMaximumExtent"] = "Number:double";
            metadata["XAxisMaximumExtentPercentage"] = "Number:double";
            metadata["YAxisMaximumExtentPercentage"] = "Number:double";
            metadata["XAxisTitleAngle"] = "Number:double";
            metadata["YAxisTitleAngle"] = "Number:double";
            metadata["XAxisInverted"] = "Boolean";
            metadata["YAxisInverted"] = "Boolean";
            // An "@names" key goes with the enum-typed key before it. It lists the accepted string
            // values, separated by semicolons. For example, XAxisTitleAlignment accepts one of
            // four: Left, Center, Right or Stretch.
            metadata["XAxisTitleAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["XAxisTitleAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["YAxisTitleAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["YAxisTitleAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["XAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["XAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["YAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["XAxisLabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["XAxisLabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["YAxisLabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["YAxisLabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["XAxisLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["XAxisLabelVisibility@names"] = "Visible;Collapsed";
            metadata["YAxisLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["YAxisLabelVisibility@names"] = "Visible;Collapsed";
            metadata["YAxisLabelLocation"] = "ExportedType:string:YAxisLabelLocation";
            metadata["YAxisLabelLocation@names"] = "OutsideLeft;OutsideRight;InsideLeft;InsideRight;Auto";
            metadata["XAxisLabelLocation"] = "ExportedType:string:XAxisLabelLocation";
            metadata["XAxisLabelLocation@names"] = "OutsideTop;OutsideBottom;InsideTop;InsideBottom;Auto";
            metadata["XAxisLabelFormat"] = "String";
            // A collection type string, followed by an "@mustSetInCode" key that lists platform
            // names separated by semicolons.
            metadata["XAxisLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["XAxisLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["YAxisLabelFormat"] = "String";
            metadata["YAxisLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["YAxisLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            return;
        }

        /// <summary>
        /// EnsureMetadata must run first, so _metadata is non-null when it is handed to Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("XYChart", _metadata);
        }

        /// <summary>
        /// Holds no state; everything in this class is static.
        /// </summary>
        public XYChartDescriptionMetadata()
        {
            return;
        }
    }
}
