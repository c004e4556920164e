using System;



using ComponentModel = System.ComponentModel;











namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;

    public class GridColumnOptionsBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// The first visit from a context also registers DataGridColumnDescriptionMetadata, because
        /// the Column entry refers to that exported type.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Start of the chain: this method calls no other FillMetadata. The options metadata
        /// classes shown copy these entries before adding their own.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["AutoSize"] = "Boolean";
            metadata["BackgroundColor"] = "Brush";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // The theme name list is shared word for word by BaseTheme and ActualBaseTheme.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["ActualBaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["ActualBaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["ButtonDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ButtonDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualButtonDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualButtonDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            // As with the label fonts, style and weight on xam and wf point at ButtonFontFamily,
            // and only the web target uses a text style object.
            metadata["ButtonFontFamily"] = "(w:ButtonFontFamily/FontFamilyTransform,xam:ButtonFontFamily,wf:ButtonFontFamily,web:buttonTextStyle/FontFamilyTransform)String";
            metadata["ButtonFontSize"] = "(w:ButtonFontSize,xam:ButtonFontSize,wf:ButtonFontSize,web:buttonTextStyle/FontSizeTransform)Number:double";
            metadata["ButtonFontStyle"] = "(w:ButtonFontStyle/FontStyleTransform,xam:ButtonFontFamily/FontStyleTransform,wf:ButtonFontFamily/FontStyleTransform,web:buttonTextStyle/FontStyleTransform)String";
            metadata["ButtonFontWeight"] = "(w:ButtonFontWeight/FontWeightTransform,xam:ButtonFontFamily/FontWeightTransform,wf:ButtonFontFamily/FontWeightTransform,web:buttonTextStyle/FontWeightTransform)String";
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            metadata["TextColor"] = "Brush";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Only metadata is registered here. The base description is abstract, so there is no
            // constructor to register.
            context.Register("GridColumnOptionsBase", _metadata);
        }
    }
}
