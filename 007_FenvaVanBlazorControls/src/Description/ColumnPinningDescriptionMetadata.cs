using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property-type map for ColumnPinning; its keys are the C# property names the setters pass to
    /// MarkDirty.
    /// </summary>
    public class ColumnPinningDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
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

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The parenthesised prefix gives per-platform names and transforms; on the w and wf
            // platforms this is exposed as TargetGrid.
            metadata["TargetGridRef"] = @"(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["Title"] = @"String";
            metadata["TitleFontFamily"] = @"(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
            metadata["TitleFontSize"] = @"(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
            metadata["TitleFontStyle"] = @"(w:TitleFontStyle/FontStyleTransform,xam:TitleFontFamily/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
            metadata["TitleFontWeight"] = @"(w:TitleFontWeight/FontWeightTransform,xam:TitleFontFamily/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
            metadata["TitleColor"] = @"Brush";
            metadata["FilterPlaceholderText"] = @"String";
            metadata["BaseTheme"] = @"ExportedType:string:BaseControlTheme";
            // Semicolon-separated names accepted by the BaseTheme string.
            metadata["BaseTheme@names"] = @"Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = @"ExportedType:string:ControlDisplayDensity";
            // Names accepted by the Density string, in the same form.
            metadata["Density@names"] = @"Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BackgroundColor"] = @"Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnPinning", () => new ColumnPinningDescription());
            context.Register("ColumnPinning", _metadata);
        }

    }
}
