namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    /// <summary>
    /// Metadata for an abstract layer. Derived layers copy it into their own metadata, and it is
    /// registered under its own name without a constructor.
    /// </summary>
    public class DataAnnotationAxisLayerDescriptionMetadata
    {        
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The annotation-layer entries are copied first so that keys added below overwrite any
            // shared ones.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["AnnotationLabelDisplayMode"] = "ExportedType:string:DataAnnotationDisplayMode";
            // Each "@names" entry lists the accepted string values, separated by semicolons. This
            // one holds seven display modes.
            metadata["AnnotationLabelDisplayMode@names"] = "Auto;DataValue;DataLabel;AxisValue;PixelValue;WindowValue;Hidden";
            metadata["AnnotationLabelVisible"] = "Boolean";
            metadata["AnnotationTextColor"] = "Brush";
            metadata["AnnotationTextColorMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["AnnotationTextColorMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["AnnotationTextColorShift"] = "Number:double";
            metadata["AnnotationTextColorMatchLayer"] = "Boolean";
            metadata["AnnotationBackground"] = "Brush";
            metadata["AnnotationBorderRadius"] = "Number:double";
            metadata["AnnotationBackgroundMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["AnnotationBackgroundMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["AnnotationBackgroundShift"] = "Number:double";
            metadata["AnnotationBackgroundMatchLayer"] = "Boolean";
            metadata["AnnotationBorderMatchLayer"] = "Boolean";
            metadata["AnnotationBorderColor"] = "Brush";
            metadata["AnnotationBorderMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["AnnotationBorderMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["AnnotationBorderShift"] = "Number:double";
            metadata["AnnotationPaddingBottom"] = "(w:AnnotationPadding.Bottom,wf:AnnotationPaddingBottom)Number:double";
            metadata["AnnotationPaddingLeft"] = "(w:AnnotationPadding.Left,wf:AnnotationPaddingLeft)Number:double";
            metadata["AnnotationPaddingRight"] = "(w:AnnotationPadding.Right,wf:AnnotationPaddingRight)Number:double";
            metadata["AnnotationPaddingTop"] = "(w:AnnotationPadding.Top,wf:AnnotationPaddingTop)Number:double";
            metadata["AnnotationBorderThickness"] = "Number:double";
            metadata["AnnotationValueMaxPrecision"] = "Number:int";
            metadata["AnnotationValueMinPrecision"] = "Number:int";
            metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
            // The value is the string "true", not a Boolean, since every metadata value is a
            // string.
            metadata["TargetAxisRef@nameBinding"] = "true";
            metadata["TargetMode"] = "ExportedType:string:DataAnnotationTargetMode";
            metadata["TargetMode@names"] = "Auto;DataSourceAxes;HorizontalAxes;VerticalAxes;CategoryAxes;TimeAxes;NumericXAxes;NumericYAxes";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No constructor is registered because the description class is abstract and cannot be
            // instantiated.
            context.Register("DataAnnotationAxisLayer", _metadata);
        }
    }
}
