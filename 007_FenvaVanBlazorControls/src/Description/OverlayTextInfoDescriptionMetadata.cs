using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers OverlayTextInfo. Its keys are the description's C# property names, the same
    /// strings its setters pass to MarkDirty.
    /// </summary>
    public  class OverlayTextInfoDescriptionMetadata 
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
            // All margin, padding, border and shift values are doubles. This must match the double
            // properties on the description.
            metadata["HorizontalMargin"] = "Number:double";
            metadata["HorizontalPadding"] = "Number:double";
            metadata["VerticalPadding"] = "Number:double";
            metadata["VerticalMargin"] = "Number:double";
            metadata["BorderRadius"] = "Number:double";
            metadata["BorderThickness"] = "Number:double";
            metadata["BorderShift"] = "Number:double";
            metadata["BackgroundShift"] = "Number:double";
            metadata["TextColorShift"] = "Number:double";
            // The three mode properties share AnnotationAppearanceMode and one name list. Change
            // all three lists together.
            metadata["BorderMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["BorderMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["BackgroundMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["BackgroundMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["TextColorMode"] = "ExportedType:string:AnnotationAppearanceMode";
            metadata["TextColorMode@names"] = "Auto;BrightnessShift;SaturationShift;DashPattern;OpacityShift";
            metadata["TextContent"] = "String";
            metadata["TextAngle"] = "Number:double";
            metadata["TextVisible"] = "Boolean";
            // Hidden is one of the listed locations, alongside Auto and the inside and outside
            // positions.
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
            context.RegisterDescriptionConstructor("OverlayTextInfo", () => {
                return new OverlayTextInfoDescription();
            });
            context.Register("OverlayTextInfo", _metadata);
        }
    }
}
