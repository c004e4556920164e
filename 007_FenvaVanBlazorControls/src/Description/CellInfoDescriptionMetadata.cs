using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers only metadata under "CellInfo". Unlike the other metadata classes here, it
    /// registers no description constructor, so nothing shown builds a CellInfo instance by name.
    /// </summary>
    public class CellInfoDescriptionMetadata
    {
        /// <summary>
        /// Filled once and kept in a static field, so every context sees this same dictionary
        /// instance. HasMetadata and MarkSeen are given this instance, so it must not be replaced
        /// once filled.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Lazy fill on the first Register from any context. Later calls reuse the filled
            // dictionary.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // If the context already reports this dictionary, the method returns before MarkSeen.
            // A repeated Register on one context therefore marks it only once.
            if (context.HasMetadata(_metadata)) return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Keys are property names and values are type strings such as "Number:int", "Boolean" or
        /// "Brush". Assigning through the indexer means a repeated key keeps only its last value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["StyleKey"] = "String";
            metadata["DataRow"] = "Number:int";
            metadata["IsPositionDirty"] = "Boolean";
            metadata["IsSizeDirty"] = "Boolean";
            metadata["IsContentDirty"] = "Boolean";
            metadata["IsBorderDirty"] = "Boolean";
            metadata["IsLayerDirty"] = "Boolean";
            metadata["IsStateDirty"] = "Boolean";
            metadata["IsDataDirty"] = "Boolean";
            metadata["IsPlaceholdContentNeeded"] = "Boolean";
            metadata["ActionManager"] = "ExportedType";
            metadata["IsHitTestVisible"] = "Boolean";
            metadata["IsRowPinned"] = "Boolean";
            metadata["IsRowSticky"] = "Boolean";
            metadata["IsLastStickyRow"] = "Boolean";
            metadata["IsFilterRow"] = "Boolean";
            metadata["Indent"] = "Number:int";
            // Entries for Ref properties use "(tag:Member,...)DataRef". Here both the w and wf
            // tags name RowItem as the member that holds the data.
            metadata["RowItemRef"] = "(w:RowItem,wf:RowItem)DataRef";
            metadata["X"] = "Number:double";
            metadata["Y"] = "Number:double";
            metadata["SnappedX"] = "Number:int";
            metadata["SnappedY"] = "Number:int";
            metadata["EditOpacity"] = "Number:double";
            metadata["ContentOpacity"] = "Number:double";
            metadata["ActualContentOpacity"] = "Number:double";
            metadata["Opacity"] = "Number:double";
            metadata["ActualOpacity"] = "Number:double";
            metadata["Height"] = "Number:int";
            metadata["Width"] = "Number:int";
            metadata["IsSelected"] = "Boolean";
            metadata["SelectedStatus"] = "Number:double";
            metadata["ActivationStatus"] = "Number:double";
            metadata["HoverStatus"] = "Number:double";
            metadata["IsHoverable"] = "Boolean";
            // Enum-backed properties are typed "ExportedType:string:" plus the enum name. A
            // matching "@names" key follows with the members separated by semicolons; here there
            // are five, from Left to Auto. Change both keys together.
            metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
            metadata["HorizontalAlignment@names"] = "Left;Center;Right;Stretch;Auto";
            metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
            metadata["VerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
            metadata["Background"] = "Brush";
            metadata["Border"] = "Brush";
            metadata["ActualBackground"] = "Brush";
            metadata["ActualBorder"] = "Brush";
            metadata["ActivationBorder"] = "Brush";
            metadata["ErrorBorder"] = "Brush";
            metadata["SelectedBackground"] = "Brush";
            metadata["HoverBackground"] = "Brush";
            metadata["HoverTextColor"] = "Brush";
            metadata["SortIndicatorColor"] = "Brush";
            metadata["StickyRowBackground"] = "Brush";
            metadata["PinnedRowBackground"] = "Brush";
            metadata["LastStickyRowBackground"] = "Brush";
            metadata["FilterRowBackground"] = "Brush";
            metadata["PinnedRowOpacity"] = "Number:double";
            metadata["OriginalValueRef"] = "(w:OriginalValue,wf:OriginalValue)DataRef";
            metadata["RenderValue"] = "String";
            metadata["UserFormattedValue"] = "String";
            metadata["TextColor"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["DeletedTextColor"] = "Brush";
            // The tag list before "String" maps each tag to a member, and "/Transform" names a
            // conversion. For web, FontFamily, FontSize, FontStyle and FontWeight all read the
            // single "font" member and differ only by transform.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:font/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:font/FontSizeTransform)Number:double";
            // Under xam and wf, style reads FontFamily through FontStyleTransform rather than a
            // FontStyle member. FontWeight below does the same with FontWeightTransform.
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
            // The Actual font entries repeat this pattern, with "actualFont" as the web member.
            metadata["ActualFontFamily"] = "(w:ActualFontFamily/FontFamilyTransform,xam:ActualFontFamily,wf:ActualFontFamily,web:actualFont/FontFamilyTransform)String";
            metadata["ActualFontSize"] = "(w:ActualFontSize,xam:ActualFontSize,wf:ActualFontSize,web:actualFont/FontSizeTransform)Number:double";
            metadata["ActualFontStyle"] = "(w:ActualFontStyle/FontStyleTransform,xam:ActualFontFamily/FontStyleTransform,wf:ActualFontFamily/FontStyleTransform,web:actualFont/FontStyleTransform)String";
            metadata["ActualFontWeight"] = "(w:ActualFontWeight/FontWeightTransform,xam:ActualFontFamily/FontWeightTransform,wf:ActualFontFamily/FontWeightTransform,web:actualFont/FontWeightTransform)String";
            metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
            metadata["LineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
            metadata["VirtualizationPercentage"] = "Number:double";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["ActualPaddingLeft"] = "Number:int";
            metadata["ActualPaddingTop"] = "Number:int";
            metadata["ActualPaddingRight"] = "Number:int";
            metadata["ActualPaddingBottom"] = "Number:int";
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
            metadata["ActualBorderLeftWidth"] = "Number:int";
            metadata["ActualBorderTopWidth"] = "Number:int";
            metadata["ActualBorderRightWidth"] = "Number:int";
            metadata["ActualBorderBottomWidth"] = "Number:int";
            metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
            metadata["SortDirection@names"] = "None;Ascending;Descending";
            metadata["IsExpanded"] = "Boolean";
            metadata["IsCollapsable"] = "Boolean";
            metadata["Pinned"] = "ExportedType:string:PinnedPositions";
            metadata["Pinned@names"] = "None;Left;Right";
            // The Edit font entries repeat the same pattern, with "editFont" as the web member.
            metadata["EditFontFamily"] = "(w:EditFontFamily/FontFamilyTransform,xam:EditFontFamily,wf:EditFontFamily,web:editFont/FontFamilyTransform)String";
            metadata["EditFontSize"] = "(w:EditFontSize,xam:EditFontSize,wf:EditFontSize,web:editFont/FontSizeTransform)Number:double";
            metadata["EditFontStyle"] = "(w:EditFontStyle/FontStyleTransform,xam:EditFontFamily/FontStyleTransform,wf:EditFontFamily/FontStyleTransform,web:editFont/FontStyleTransform)String";
            metadata["EditFontWeight"] = "(w:EditFontWeight/FontWeightTransform,xam:EditFontFamily/FontWeightTransform,wf:EditFontFamily/FontWeightTransform,web:editFont/FontWeightTransform)String";
            metadata["IsEdited"] = "Boolean";
            metadata["IsDeleted"] = "Boolean";
            metadata["EditError"] = "String";
            metadata["IsInEditMode"] = "Boolean";
            metadata["EditID"] = "Number:int";
            
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register($"CellInfo", _metadata);
        }
    }
}
