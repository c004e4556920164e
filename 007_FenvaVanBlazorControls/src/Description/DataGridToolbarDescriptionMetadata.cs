using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Supplies the property map for DataGridToolbar, keyed by the C# property names of
    /// DataGridToolbarDescription. A property renamed there needs its key renamed here by hand.
    /// </summary>
    public class DataGridToolbarDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
    
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is static and built on first use, so every context shares one
            // instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // MarkSeen is called only when the context does not yet report this dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
    
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["ToolbarTitle"] = "String";
            metadata["ToolbarTitleFontFamily"] = "(w:ToolbarTitleFontFamily/FontFamilyTransform,xam:ToolbarTitleFontFamily,wf:ToolbarTitleFontFamily,web:toolbarTitleStyle/FontFamilyTransform)String";
            metadata["ToolbarTitleFontSize"] = "(w:ToolbarTitleFontSize,xam:ToolbarTitleFontSize,wf:ToolbarTitleFontSize,web:toolbarTitleStyle/FontSizeTransform)Number:double";
            metadata["ToolbarTitleFontStyle"] = "(w:ToolbarTitleFontStyle/FontStyleTransform,xam:ToolbarTitleFontFamily/FontStyleTransform,wf:ToolbarTitleFontFamily/FontStyleTransform,web:toolbarTitleStyle/FontStyleTransform)String";
            metadata["ToolbarTitleFontWeight"] = "(w:ToolbarTitleFontWeight/FontWeightTransform,xam:ToolbarTitleFontFamily/FontWeightTransform,wf:ToolbarTitleFontFamily/FontWeightTransform,web:toolbarTitleStyle/FontWeightTransform)String";
            metadata["ToolbarTitleColor"] = "Brush";
            metadata["BackgroundColor"] = "Brush";
            metadata["DialogBackgroundColor"] = "Brush";
            metadata["ColumnChooser"] = "Boolean";
            metadata["ColumnChooserText"] = "String";
            metadata["ColumnChooserTitle"] = "String";
            metadata["ColumnPinning"] = "Boolean";
            metadata["ColumnPinningText"] = "String";
            metadata["ColumnPinningTitle"] = "String";
            metadata["BorderWidthBottom"] = "(w:BorderWidth.Bottom,wf:BorderWidthBottom)Number:double";
            metadata["BorderWidthLeft"] = "(w:BorderWidth.Left,wf:BorderWidthLeft)Number:double";
            metadata["BorderWidthRight"] = "(w:BorderWidth.Right,wf:BorderWidthRight)Number:double";
            metadata["BorderWidthTop"] = "(w:BorderWidth.Top,wf:BorderWidthTop)Number:double";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            // Keys ending in "@names" are not properties. They hold semicolon-separated names for
            // Density and BaseTheme.
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
        }
        
    
        /// <summary>
        /// Registers the current type into the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register, because _metadata stays null until EnsureMetadata
            // fills it on the first call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridToolbar", () => new DataGridToolbarDescription());
            context.Register("DataGridToolbar", _metadata);
        }
    }
}
