using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property-type map for the abstract DefinitionBaseDescription. Unlike concrete types, it does
    /// not start from a base FillMetadata.
    /// </summary>
    public class DefinitionBaseDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;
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
            // The event-args types are registered only the first time this context sees the
            // dictionary; later calls return at the check above and skip them.
            global::FenvaVan.Blazor.Controls.Description.DataBindingEventArgsDescriptionMetadata.Register(context);
            global::FenvaVan.Blazor.Controls.Description.CellStyleRequestedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

                // Colour settings are typed Brush here although the C# properties are strings.
                metadata["Background"] = "Brush";
                metadata["ConditionalStyles"] = "Collection:GridConditionalStyle:GridConditionalStyleCollection:GridConditionalStyle";
                metadata["Border"] = "Brush";
                metadata["ActivationBorder"] = "Brush";
                metadata["ErrorBorder"] = "Brush";
                metadata["ActualBorder"] = "Brush";
                // Number:int entries must follow the int property types; if a width becomes a
                // double, both places must change.
                metadata["BorderLeftWidth"] = "Number:int";
                metadata["BorderTopWidth"] = "Number:int";
                metadata["BorderRightWidth"] = "Number:int";
                metadata["BorderBottomWidth"] = "Number:int";
                metadata["ActivationBorderLeftWidth"] = "Number:int";
                metadata["ActivationBorderTopWidth"] = "Number:int";
                metadata["ActivationBorderRightWidth"] = "Number:int";
                metadata["ActivationBorderBottomWidth"] = "Number:int";
                metadata["ErrorBorderLeftWidth"] = "Number:int";
                metadata["ErrorBorderTopWidth"] = "Number:int";
                metadata["ErrorBorderRightWidth"] = "Number:int";
                metadata["ErrorBorderBottomWidth"] = "Number:int";
                metadata["ActualBackground"] = "Brush";
                metadata["ActualActivationBorder"] = "Brush";
                metadata["ActualErrorBorder"] = "Brush";
                metadata["StickyRowBackground"] = "Brush";
                metadata["ActualStickyRowBackground"] = "Brush";
                metadata["PinnedRowBackground"] = "Brush";
                metadata["ActualPinnedRowBackground"] = "Brush";
                metadata["LastStickyRowBackground"] = "Brush";
                metadata["ActualLastStickyRowBackground"] = "Brush";
                metadata["ContentOpacity"] = "Number:double";
                metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
                // A semicolon-separated list of names for the exported type named in the entry
                // above. This one gives five choices, from Left to Auto.
                metadata["HorizontalAlignment@names"] = "Left;Center;Right;Stretch;Auto";
                metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
                metadata["VerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
                metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
                metadata["LineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
                // Must stay identical to the LineBreakMode list, since both refer to
                // TextCellLineBreakMode.
                metadata["ActualLineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
                metadata["ActualLineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
                metadata["TextColor"] = "Brush";
                metadata["ActualTextColor"] = "Brush";
                metadata["IsBarSupported"] = "Boolean";
                metadata["BarBackground"] = "Brush";
                metadata["ActualBarBackground"] = "Brush";
                metadata["BarOutline"] = "Brush";
                metadata["ActualBarOutline"] = "Brush";
                metadata["BarStrokeThickness"] = "Number:int";
                metadata["ActualBarStrokeThickness"] = "Number:int";
                metadata["BarCornerRadius"] = "Number:int";
                metadata["ActualBarCornerRadius"] = "Number:int";
                metadata["PinnedRowOpacity"] = "Number:double";
                metadata["ActualPinnedRowOpacity"] = "Number:double";
                // The parenthesised prefix is kept exactly as given. The type after ")" matches
                // the C# property: String here, Number:double for FontSize.
                metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
                metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
                metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
                // Each Ref property holds a string, and its event name here is the client name
                // without the Ref suffix.
                metadata["DataBindingRef"] = "EventRef::dataBinding";
                metadata["DataBoundRef"] = "EventRef::dataBound";
                metadata["CellStyleKeyRequestedRef"] = "EventRef::cellStyleKeyRequested";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No RegisterDescriptionConstructor call: the description class is abstract and cannot
            // be created with new.
            context.Register("DefinitionBase", _metadata);
        }
    }
}
