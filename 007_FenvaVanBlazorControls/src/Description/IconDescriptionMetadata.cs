namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Maps each IconDescription property name to a type string for the context.
    /// </summary>
    public class IconDescriptionMetadata {
        private static System.Collections.Generic.Dictionary<string, string> _metadata=null;
        /// <summary>
        /// The dictionary is filled once per process and reused. HasMetadata then decides whether
        /// this context has already seen it, and MarkSeen records it otherwise.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if(_metadata==null) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // This is not a property key; its value records XIcon under __qualifiedNameTS.
            metadata["__qualifiedNameTS"] = "String:XIcon";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // A key ending in @names lists, separated by semicolons, the accepted values for the
            // property named before the @. There are seven names here for BaseTheme.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["ActualFill"] = "Brush";
            metadata["ActualStroke"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualStrokeWidth"] = "Number:double";
            metadata["Fill"] = "Brush";
            metadata["Stroke"] = "Brush";
            metadata["StrokeWidth"] = "Number:double";
            metadata["TextColor"] = "Brush";
            metadata["HoverFill"] = "Brush";
            metadata["HoverStroke"] = "Brush";
            metadata["HoverStrokeThickness"] = "Number:double";
            metadata["HoverTextColor"] = "Brush";
            metadata["FillColors"] = "BrushCollection:string";
            metadata["StrokeColors"] = "BrushCollection:string";
            metadata["PrimaryFillColor"] = "Brush";
            metadata["PrimaryStrokeColor"] = "Brush";
            metadata["SecondaryFillColor"] = "Brush";
            metadata["SecondaryStrokeColor"] = "Brush";
            // A parenthesized prefix pairs tags such as w: and wf: with alternative member names.
            // The type follows the closing parenthesis, DataRef here.
            metadata["SourceRef"] = "(w:Source,wf:Source)DataRef";
            metadata["DataURL"] = "String";
            metadata["SvgPath"] = "(w:SVGPath,wf:SVGPath)String";
            metadata["Svg"] = "(w:SVG,wf:SVG)String";
            metadata["SVGPaths"] = "Array:string";
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["Id"] = "String";
            metadata["TabIndex"] = "Number:int";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["Opacity"] = "Number:double";
            metadata["ViewBoxLeft"] = "Number:double";
            metadata["ViewBoxTop"] = "Number:double";
            metadata["ViewBoxWidth"] = "Number:double";
            metadata["ViewBoxHeight"] = "Number:double";
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Icon", ()=>new IconDescription());
            context.Register("Icon", _metadata);
        }
    }
}
