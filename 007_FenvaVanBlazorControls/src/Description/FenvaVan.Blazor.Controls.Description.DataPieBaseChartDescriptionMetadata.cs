namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    public class DataPieBaseChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The table is built once and cached in a static field. If the context already reports it,
        /// the method returns early; otherwise the table is marked seen.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (null == _metadata)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so any key assigned below replaces the radial base
            // value of the same name.
            RadialBaseChartDescriptionMetadata.FillMetadata(metadata);
            metadata["SliceLabelFormat"] = "String";
            metadata["SliceLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // A suffixed key qualifies the plain key just above it and must use exactly the same
            // property name before the "@".
            metadata["SliceLabelFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
            metadata["LegendSliceLabelFormat"] = "String";
            metadata["LegendSliceLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["LegendSliceLabelFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
            metadata["OthersSliceLabelFormat"] = "String";
            metadata["OthersSliceLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["OthersSliceLabelFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
            metadata["LegendOthersSliceLabelFormat"] = "String";
            metadata["LegendOthersSliceLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["LegendOthersSliceLabelFormatSpecifiers@mustSetInCode"] = @"WebComponents;Blazor;React;WPF;Angular";
            metadata["InnerExtent"] = "Number:double";
            // Enum-like settings are typed ExportedType:string. Their allowed names follow in the
            // "@names" key on the next line.
            metadata["SweepDirection"] = "ExportedType:string:PieChartSweepDirection";
            metadata["SweepDirection@names"] = "Auto;Clockwise;Counterclockwise";
            metadata["SliceLabelPositionMode"] = "ExportedType:string:CalloutCollisionMode";
            metadata["SliceLabelPositionMode@names"] = "Auto;SimulatedAnnealing;Greedy;GreedyCenterOfMass;RadialBestFit;RadialInsideEnd;RadialOutsideEnd;RadialCenter";
            metadata["LightSliceLabelColor"] = "Brush";
            metadata["DarkSliceLabelColor"] = "Brush";
            metadata["ValueMemberPath"] = "String";
            metadata["LegendLabelMemberPath"] = "String";
            metadata["LegendEmptyValuesMode"] = "ExportedType:string:LegendEmptyValuesMode";
            metadata["LegendEmptyValuesMode@names"] = "AlwaysHidden;AlwaysVisible;ShowWhenNoOthersCategory";
            metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";
            metadata["OthersCategoryType@names"] = "Number;Percent";
            metadata["OthersCategoryThreshold"] = "Number:double";
            metadata["OthersCategoryText"] = "String";
            metadata["LabelMemberPath"] = "String";
            metadata["ValueAxisFavorLabellingScaleEnd"] = "Boolean";
            metadata["ValueAxisAutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
            metadata["ValueAxisAutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
            metadata["AngleAxisInterval"] = "Number:double";
            metadata["AngleAxisMinorInterval"] = "Number:double";
            metadata["ValueAxisInterval"] = "Number:double";
            metadata["ValueAxisIsLogarithmic"] = "Boolean";
            metadata["ValueAxisLogarithmBase"] = "Number:int";
            metadata["ValueAxisMinimumValue"] = "Number:double";
            metadata["ValueAxisMaximumValue"] = "Number:double";
            metadata["ValueAxisMinorInterval"] = "Number:double";
            metadata["RadiusExtent"] = "Number:double";
            metadata["StartAngle"] = "Number:double";
            metadata["SliceLabelContentSeparator"] = "String";
            metadata["SliceLabelContentMode"] = "ExportedType:string:RadialLabelMode";
            metadata["SliceLabelContentMode@names"] = "Auto;Normal;Value;Percentage;ValueAndPercentage;Label;LabelAndValue;LabelAndPercentage;LabelAndValueAndPercentage";
            metadata["LegendSliceLabelContentMode"] = "ExportedType:string:RadialLabelMode";
            metadata["LegendSliceLabelContentMode@names"] = "Auto;Normal;Value;Percentage;ValueAndPercentage;Label;LabelAndValue;LabelAndPercentage;LabelAndValueAndPercentage";
            metadata["AngleAxisFavorLabellingScaleEnd"] = "Boolean";
            metadata["ValueAxisAbbreviateLargeNumbers"] = "Boolean";
            metadata["MarkerCollision"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerCollision@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
        }

        /// <summary>
        /// No constructor is registered because DataPieBaseChartDescription is abstract. Only the
        /// table is registered, under the name its Type property returns.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register(@"DataPieBaseChart", _metadata);
        }

    }
}
