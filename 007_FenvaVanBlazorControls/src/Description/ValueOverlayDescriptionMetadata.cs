using System.Collections.Generic;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds and registers the type metadata for ValueOverlay. The dictionary is static, so it is
    /// filled once and then shared by every TypeDescriptionContext.
    /// </summary>
    public class ValueOverlayDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata = null;

        /// <summary>
        /// The static dictionary is built lazily on first use. HasMetadata and MarkSeen make the
        /// rest run at most once per context, which also stops the recursion if registered types
        /// refer back to each other.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

            // This runs only after MarkSeen, so a context that has already been seen does not
            // register the overlay text event args again.
            OverlayTextUpdatingEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Here new hides the base method of the same name, because static methods cannot be
        /// virtual. The base entries are written first, so any key set below replaces an inherited
        /// one.
        /// </summary>
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            SeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["AxisRef"] = "(w:Axis,wf:Axis)DataRef::object";
            metadata["AxisRef@nameBinding"] = "true";
            metadata["Value"] = "Number:double";
            metadata["IsAxisAnnotationEnabled"] = "Boolean";
            metadata["AxisAnnotationFormatLabelRef"] = "(w:AxisAnnotationFormatLabel,wf:AxisAnnotationFormatLabel)MethodRef";
            metadata["AxisAnnotationTextColor"] = "Brush";
            metadata["AxisAnnotationBackground"] = "Brush";
            metadata["AxisAnnotationBackgroundCornerRadius"] = "Number:double";
            metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
            metadata["AxisAnnotationOutline"] = "Brush";
            metadata["AxisAnnotationPaddingLeft"] = "Number:double";
            metadata["AxisAnnotationPaddingTop"] = "Number:double";
            metadata["AxisAnnotationPaddingRight"] = "Number:double";
            metadata["AxisAnnotationPaddingBottom"] = "Number:double";
            metadata["AxisAnnotationStrokeThickness"] = "Number:double";
            metadata["OverlayTextLocation"] = "ExportedType:string:OverlayTextLocation";
            // A semicolon-separated list of the allowed names for OverlayTextLocation.
            // ValueOverlayDescription does not reject a value outside this list.
            metadata["OverlayTextLocation@names"] = "Auto;InsideMiddleCenter;InsideMiddleLeft;InsideMiddleRight;InsideTopLeft;InsideTopCenter;InsideTopRight;InsideBottomLeft;InsideBottomCenter;InsideBottomRight;OutsideTopLeft;OutsideTopCenter;OutsideTopRight;OutsideMiddleLeft;OutsideMiddleRight;OutsideBottomLeft;OutsideBottomCenter;OutsideBottomRight;Hidden";
            metadata["OverlayTextHorizontalMargin"] = "Number:double";
            metadata["OverlayTextVerticalMargin"] = "Number:double";
            metadata["OverlayTextHorizontalPadding"] = "Number:double";
            metadata["OverlayTextVerticalPadding"] = "Number:double";
            metadata["OverlayTextAngle"] = "Number:double";
            metadata["OverlayTextColor"] = "Brush";
            metadata["OverlayTextBackground"] = "Brush";
            metadata["OverlayTextBorderColor"] = "Brush";
            metadata["OverlayTextBorderRadius"] = "Number:double";
            metadata["OverlayTextBorderThickness"] = "Number:double";
            metadata["OverlayTextVisible"] = "Boolean";
            metadata["OverlayText"] = "String";
            metadata["OverlayTextColorShift"] = "Number:double";
            metadata["OverlayTextColorMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["OverlayTextColorMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["OverlayTextColorMatchLayer"] = "Boolean";
            metadata["OverlayTextBackgroundShift"] = "Number:double";
            metadata["OverlayTextBackgroundMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["OverlayTextBackgroundMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["OverlayTextBackgroundMatchLayer"] = "Boolean";
            metadata["OverlayTextBorderShift"] = "Number:double";
            metadata["OverlayTextBorderMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["OverlayTextBorderMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["OverlayTextBorderMatchLayer"] = "Boolean";
            // On the web target, the four font entries share overlayTextStyle and differ only in
            // their transform. FontSize is Number:double, while the other three are String.
            metadata["OverlayTextFontFamily"] = "(w:OverlayTextFontFamily/FontFamilyTransform,xam:OverlayTextFontFamily,wf:OverlayTextFontFamily,web:overlayTextStyle/FontFamilyTransform)String";
            metadata["OverlayTextFontSize"] = "(w:OverlayTextFontSize,xam:OverlayTextFontSize,wf:OverlayTextFontSize,web:overlayTextStyle/FontSizeTransform)Number:double";
            metadata["OverlayTextFontStyle"] = "(w:OverlayTextFontStyle/FontStyleTransform,xam:OverlayTextFontFamily/FontStyleTransform,wf:OverlayTextFontFamily/FontStyleTransform,web:overlayTextStyle/FontStyleTransform)String";
            metadata["OverlayTextFontWeight"] = "(w:OverlayTextFontWeight/FontWeightTransform,xam:OverlayTextFontFamily/FontWeightTransform,wf:OverlayTextFontFamily/FontWeightTransform,web:overlayTextStyle/FontWeightTransform)String";
            // The key keeps the Ref suffix of the property, but the event name after EventRef::
            // has none.
            metadata["StylingOverlayTextRef"] = "EventRef::stylingOverlayText";
        }

        /// <summary>
        /// EnsureMetadata must run first because _metadata is null until then, and the ! below
        /// relies on that. The constructor and the metadata are both keyed "ValueOverlay", matching
        /// ValueOverlayDescription.Type.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ValueOverlay", () => new ValueOverlayDescription());
            context.Register("ValueOverlay", _metadata!);
        }
    }

    /// <summary>
    /// Module entry point that registers ValueOverlay by delegating to the metadata class.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ValueOverlayDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ValueOverlayDescriptionMetadata.Register(context);
        }
    }
}
