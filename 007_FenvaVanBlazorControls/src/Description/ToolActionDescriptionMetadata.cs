using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Field-type table shared by every tool action description. Keys are the property names that
    /// the description setters pass to MarkDirty. Values are type strings read by
    /// TypeDescriptionContext.
    /// </summary>
    public class ToolActionDescriptionMetadata
    {
        /// <summary>
        /// Built once, on the first registration, and then reused, so every context receives the
        /// same dictionary instance.
        /// </summary>
        static Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Fills the table lazily. The first time a context sees the table, this also registers the
        /// event-argument types behind OnCommandRef and PerformedRef.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // After MarkSeen has recorded this dictionary for the context, a later Register
            // returns here and does not repeat the nested registrations.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // This is marked before the nested registrations, so any path that comes back here for
            // the same context stops at the check above.
            context.MarkSeen(_metadata);
            ToolCommandEventArgsDescriptionMetadata.Register(context);
            ToolActionPerformedEventArgsDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Derived metadata classes call this first and then add or overwrite their own keys, so
        /// these entries are the baseline for every tool action type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ContextBindings"] = "Collection:ToolContextBinding:ToolContextBindingCollection:ToolContextBinding";
            metadata["Actions"] = "Collection:ToolAction:ToolActionCollection:ToolAction";
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
            metadata["SubPanelRowHeight"] = "Number:int";
            metadata["ParentId"] = "String";
            metadata["BeforeId"] = "String";
            metadata["AfterId"] = "String";
            metadata["OverlayId"] = "String";
            metadata["CommandId"] = "String";
            metadata["CommandArgument"] = "String";
            metadata["CommandArgumentValue"] = "Unknown";
            metadata["PaddingLeft"] = "Number:double";
            metadata["ActualPaddingLeft"] = "Number:double";
            metadata["PaddingRight"] = "Number:double";
            metadata["ActualPaddingRight"] = "Number:double";
            metadata["PaddingBottom"] = "Number:double";
            metadata["ActualPaddingBottom"] = "Number:double";
            metadata["PaddingTop"] = "Number:double";
            metadata["ActualPaddingTop"] = "Number:double";
            metadata["ActualHoverBackground"] = "Brush";
            metadata["HoverBackground"] = "Brush";
            metadata["ActualBackground"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["ActualSubtitleTextColor"] = "Brush";
            metadata["SubtitleTextColor"] = "Brush";
            metadata["ActualDisabledTextColor"] = "Brush";
            metadata["DisabledTextColor"] = "Brush";
            // The parenthesized prefix is part of the value and is kept as written. The type
            // string follows the closing parenthesis, String here.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["SubtitleFontFamily"] = "(w:SubtitleFontFamily/FontFamilyTransform,xam:SubtitleFontFamily,wf:SubtitleFontFamily,web:subtitleTextStyle/FontFamilyTransform)String";
            metadata["SubtitleFontSize"] = "(w:SubtitleFontSize,xam:SubtitleFontSize,wf:SubtitleFontSize,web:subtitleTextStyle/FontSizeTransform)Number:double";
            metadata["SubtitleFontStyle"] = "(w:SubtitleFontStyle/FontStyleTransform,xam:SubtitleFontFamily/FontStyleTransform,wf:SubtitleFontFamily/FontStyleTransform,web:subtitleTextStyle/FontStyleTransform)String";
            metadata["SubtitleFontWeight"] = "(w:SubtitleFontWeight/FontWeightTransform,xam:SubtitleFontFamily/FontWeightTransform,wf:SubtitleFontFamily/FontWeightTransform,web:subtitleTextStyle/FontWeightTransform)String";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsHighlighted"] = "Boolean";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            // A key ending in "@names" lists the allowed names for the matching key, separated by
            // semicolons. Density accepts five, from Auto to Minimal.
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["Name"] = "String";
            metadata["Title"] = "String";
            metadata["Subtitle"] = "String";
            metadata["TitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["TitleHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["IconName"] = "String";
            metadata["IconCollectionName"] = "String";
            metadata["IconViewBoxLeft"] = "Number:double";
            metadata["IconViewBoxTop"] = "Number:double";
            metadata["IconViewBoxWidth"] = "Number:double";
            metadata["IconViewBoxHeight"] = "Number:double";
            metadata["IconFill"] = "Brush";
            metadata["ActualIconFill"] = "Brush";
            metadata["IconFillColors"] = "BrushCollection:string";
            metadata["IconStroke"] = "Brush";
            metadata["ActualIconStroke"] = "Brush";
            metadata["IconStrokeColors"] = "BrushCollection:string";
            metadata["IconStrokeWidth"] = "Number:double";
            metadata["IconWidth"] = "Number:double";
            metadata["ActualIconWidth"] = "Number:double";
            metadata["IconHeight"] = "Number:double";
            metadata["ActualIconHeight"] = "Number:double";
            metadata["Visibility"] = "ExportedType:string:Visibility";
            metadata["Visibility@names"] = "Visible;Collapsed";
            metadata["CloseOnExecute"] = "Boolean";
            metadata["HighlightWidth"] = "Number:double";
            metadata["ActualHighlightWidth"] = "Number:double";
            metadata["HighlightRadius"] = "Number:double";
            metadata["ActualHighlightRadius"] = "Number:double";
            metadata["HighlightColor"] = "Brush";
            metadata["ActualHighlightColor"] = "Brush";
            metadata["OnCommandRef"] = "EventRef::onCommand";
            metadata["PerformedRef"] = "EventRef::performed";
        }
        /// <summary>
        /// This registers metadata only. No description constructor is registered for "ToolAction",
        /// so it cannot be created by type name through this method.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ToolAction", _metadata);
        }
    }
}
