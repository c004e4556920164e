using System;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers OverlayTextUpdatingEventArgs. It repeats every OverlayTextInfo entry in full
    /// rather than copying them, and adds DataIndex and TextEmpty.
    /// </summary>
    public  class OverlayTextUpdatingEventArgsDescriptionMetadata 
    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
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
            
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Typed int, unlike the double entries that follow, to match the int DataIndex
            // property.
            metadata["DataIndex"] = "Number:int";
            metadata["HorizontalMargin"] = "Number:double";
            metadata["HorizontalPadding"] = "Number:double";
            metadata["VerticalPadding"] = "Number:double";
            metadata["VerticalMargin"] = "Number:double";
            metadata["BorderRadius"] = "Number:double";
            metadata["BorderThickness"] = "Number:double";
            metadata["BorderShift"] = "Number:double";
            metadata["BackgroundShift"] = "Number:double";
            metadata["TextColorShift"] = "Number:double";
            // The three mode entries share AnnotationAppearanceMode and one name list. Change them
            // together, and keep them matching the OverlayTextInfo lists.
            metadata["BorderMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["BorderMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["BackgroundMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["BackgroundMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["TextColorMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["TextColorMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["TextContent"] = "String";
            metadata["TextAngle"] = "Number:double";
            metadata["TextVisible"] = "Boolean";
            // The only boolean besides TextVisible, and it has no counterpart in OverlayTextInfo.
            metadata["TextEmpty"] = "Boolean";
            metadata["TextLocation"] = "ExportedType:string:OverlayTextLocation";
            metadata["TextLocation@names"] = "Auto;InsideMiddleCenter;InsideMiddleLeft;InsideMiddleRight;InsideTopLeft;InsideTopCenter;InsideTopRight;InsideBottomLeft;InsideBottomCenter;InsideBottomRight;OutsideTopLeft;OutsideTopCenter;OutsideTopRight;OutsideMiddleLeft;OutsideMiddleRight;OutsideBottomLeft;OutsideBottomCenter;OutsideBottomRight;Hidden";
            // These five colour properties are strings on the description but are typed Brush
            // here.
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["BorderStroke"] = "Brush";
            metadata["ShapeBrush"] = "Brush";
            metadata["ShapeOutline"] = "Brush";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _metadata before it is passed to Register. On the first call it would
            // otherwise still be null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OverlayTextUpdatingEventArgs", () => {
                return new OverlayTextUpdatingEventArgsDescription();
            });
            context.Register("OverlayTextUpdatingEventArgs", _metadata);
        }
    }
}
