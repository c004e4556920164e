using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents the description of a(n) DataAnnotationShapeLayer.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract partial class DataAnnotationShapeLayerDescription : DataAnnotationAxisLayerDescription
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        public override string Type => "DataAnnotationShapeLayer";
    }

    /// <summary>
    /// Represents the description metadata a(n) DataAnnotationShapeLayer.
    /// This class is responsible for the TypeScript property generation.
    /// </summary>
    public class DataAnnotationShapeLayerDescriptionMetadata
    {
        /// <summary>
        /// Built once and then shared by every context. Contexts use this same dictionary instance
        /// to tell whether the type was already seen.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Fills the shared table on first use. After that it registers the related types at most
        /// once per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The type is marked as seen before its related types are registered. Any registration
            // that leads back here within the same context then stops at the check above.
            context.MarkSeen(_metadata);
            // These calls bring in the overlay text event, item and info descriptions together
            // with this layer, once per context.
            OverlayTextUpdatingEventArgsDescriptionMetadata.Register(context);
            DataAnnotationItemDescriptionMetadata.Register(context);
            DataAnnotationInfoDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Base entries are written first, so a key repeated here replaces the inherited one.
        /// Strings such as "Number:double" or "Brush" give the client-side value type.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            DataAnnotationAxisLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["AnnotationShapeVisible"] = "Boolean";
            metadata["ItemsUseWorldCoordinates"] = "Boolean";
            metadata["OverlayTextLocation"] = "ExportedType:string:OverlayTextLocation";
            // An "@names" key lists, separated by semicolons, the names the matching string
            // property takes, such as "InsideTopLeft" or "Hidden".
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
            metadata["OverlayTextMemberPath"] = "String";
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
            // The part in parentheses maps the name for each target. On web, family, size, style
            // and weight all point at one overlayTextStyle value, each through its own transform.
            metadata["OverlayTextFontFamily"] = "(w:OverlayTextFontFamily/FontFamilyTransform,xam:OverlayTextFontFamily,wf:OverlayTextFontFamily,web:overlayTextStyle/FontFamilyTransform)String";
            metadata["OverlayTextFontSize"] = "(w:OverlayTextFontSize,xam:OverlayTextFontSize,wf:OverlayTextFontSize,web:overlayTextStyle/FontSizeTransform)Number:double";
            metadata["OverlayTextFontStyle"] = "(w:OverlayTextFontStyle/FontStyleTransform,xam:OverlayTextFontFamily/FontStyleTransform,wf:OverlayTextFontFamily/FontStyleTransform,web:overlayTextStyle/FontStyleTransform)String";
            metadata["OverlayTextFontWeight"] = "(w:OverlayTextFontWeight/FontWeightTransform,xam:OverlayTextFontFamily/FontWeightTransform,wf:OverlayTextFontFamily/FontWeightTransform,web:overlayTextStyle/FontWeightTransform)String";
            metadata["IsTargetingHorizontalAxis"] = "Boolean";
            // EventRef entries tie the ...Ref properties to the named client event. The property
            // holds a string reference rather than a delegate.
            metadata["StylingOverlayTextRef"] = "EventRef::stylingOverlayText";
            metadata["StylingShapeAnnotationRef"] = "EventRef::stylingShapeAnnotation";
            metadata["StylingAxisAnnotationRef"] = "EventRef::stylingAxisAnnotation";
        }

        /// <summary>
        /// Registers a DataAnnotationShapeLayerDescription with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // No constructor is registered because the description is abstract. Concrete
            // subclasses, such as the slice layer, register their own.
            EnsureMetadata(context);
            context.Register("DataAnnotationShapeLayer", _metadata);
        }
    }
}
