using System;



using ComponentModel = System.ComponentModel;











namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Generic;

    public class GridColumnOptionsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// The table is filled once. Only the first visit from a context registers the apply and
        /// cancel click event-args metadata. A context that has already seen the table skips both.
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
            ApplyButtonClickEventArgsDescriptionMetadata.Register(context);
            CancelButtonClickEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// The base entries go in first. Every key added after them names a property of
        /// GridColumnOptionsDescription.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GridColumnOptionsBaseDescriptionMetadata.FillMetadata(metadata);
            // The parenthesised prefix gives a mapping per target (w, xam, wf, web) before the
            // value type. On web, all four font settings feed columnNameTextStyle.
            metadata["ColumnNameFontFamily"] = "(w:ColumnNameFontFamily/FontFamilyTransform,xam:ColumnNameFontFamily,wf:ColumnNameFontFamily,web:columnNameTextStyle/FontFamilyTransform)String";
            metadata["ColumnNameFontSize"] = "(w:ColumnNameFontSize,xam:ColumnNameFontSize,wf:ColumnNameFontSize,web:columnNameTextStyle/FontSizeTransform)Number:double";
            metadata["ColumnNameFontStyle"] = "(w:ColumnNameFontStyle/FontStyleTransform,xam:ColumnNameFontFamily/FontStyleTransform,wf:ColumnNameFontFamily/FontStyleTransform,web:columnNameTextStyle/FontStyleTransform)String";
            metadata["ColumnNameFontWeight"] = "(w:ColumnNameFontWeight/FontWeightTransform,xam:ColumnNameFontFamily/FontWeightTransform,wf:ColumnNameFontFamily/FontWeightTransform,web:columnNameTextStyle/FontWeightTransform)String";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["HeaderVisible"] = "Boolean";
            metadata["SortOptionsVisible"] = "Boolean";
            metadata["MoveOptionsVisible"] = "Boolean";
            metadata["PinOptionsVisible"] = "Boolean";
            metadata["HideOptionsVisible"] = "Boolean";
            metadata["GroupOptionsVisible"] = "Boolean";
            metadata["FilterOptionsVisible"] = "Boolean";
            metadata["SummaryOptionsVisible"] = "Boolean";
            metadata["SortHeaderCaption"] = "String";
            metadata["SortAscendingCaption"] = "String";
            metadata["SortDescendingCaption"] = "String";
            metadata["MoveHeaderCaption"] = "String";
            metadata["MoveLeftCaption"] = "String";
            metadata["MoveRightCaption"] = "String";
            metadata["PinHeaderCaption"] = "String";
            metadata["PinLeftCaption"] = "String";
            metadata["PinRightCaption"] = "String";
            metadata["ApplyFiltersButtonCaption"] = "String";
            metadata["CancelFiltersButtonCaption"] = "String";
            metadata["ClearColumnFiltersCaption"] = "String";
            // Each density key has a matching @names key that lists its allowed names, separated
            // by semicolons.
            metadata["SummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["SummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualSummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualSummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["FilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualFilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["FilterListPlaceholderText"] = "String";
            metadata["SummaryListTextColor"] = "Brush";
            metadata["SummaryListBackground"] = "Brush";
            // Links the Ref properties to the client events applyButtonClick and
            // cancelButtonClick.
            metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";
            metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata are registered under one name, which matches the
            // description's Type.
            context.RegisterDescriptionConstructor("GridColumnOptions", 
                 () => new GridColumnOptionsDescription());
            context.Register("GridColumnOptions", _metadata);
        }
    }
}
