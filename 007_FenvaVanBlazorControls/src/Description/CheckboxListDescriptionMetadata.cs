using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds and registers the property table for CheckboxListDescription. A single static
    /// dictionary is filled once and shared by every TypeDescriptionContext.
    /// </summary>
    public class CheckboxListDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills the shared table on first use, then registers the event-argument types the list
        /// raises, at most once per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Later calls reuse this same dictionary instance. It is also the object handed to
            // HasMetadata and MarkSeen.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Marking comes before the nested Register calls. A re-entrant EnsureMetadata on the
            // same context therefore reaches the HasMetadata check with this table already marked.
            context.MarkSeen(_metadata);
            CheckedChangedEventArgsDescriptionMetadata.Register(context);
            CheckboxListIndexTypeChangedEventArgsDescriptionMetadata.Register(context);
            CheckboxListKeysClearedEventArgsDescriptionMetadata.Register(context);
            SelectAllCheckboxChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Keys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
            metadata["PrimaryKey"] = "Array:string";
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataMemberPath"] = "String";
            metadata["DataLegendTargetRef"] = "(w:DataLegendTarget,wf:DataLegendTarget)DataRef";
            metadata["SubtitleMemberPath"] = "String";
            metadata["PropertyTypeMemberPath"] = "String";
            metadata["SelectedMemberPath"] = "String";
            metadata["FilterPlaceholderText"] = "String";
            metadata["SearchInputType"] = "ExportedType:string:InputGroupDisplayType";
            metadata["SearchInputType@names"] = "Line;Box;Border;Search";
            metadata["RowHeight"] = "Number:int";
            metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
            metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
            metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
            metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
            metadata["IndexType"] = "ExportedType:string:CheckboxListIndexType";
            metadata["IndexType@names"] = "Selected;DeSelected";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["SearchIconColor"] = "Brush";
            metadata["SearchBackgroundColor"] = "Brush";
            metadata["LabelClickTriggersChange"] = "Boolean";
            metadata["SearchTextColor"] = "Brush";
            metadata["SearchBorderColor"] = "Brush";
            metadata["SearchFontFamily"] = "(w:SearchFontFamily/FontFamilyTransform,xam:SearchFontFamily,wf:SearchFontFamily,web:searchTextStyle/FontFamilyTransform)String";
            metadata["SearchFontSize"] = "(w:SearchFontSize,xam:SearchFontSize,wf:SearchFontSize,web:searchTextStyle/FontSizeTransform)Number:double";
            metadata["SearchFontStyle"] = "(w:SearchFontStyle/FontStyleTransform,xam:SearchFontFamily/FontStyleTransform,wf:SearchFontFamily/FontStyleTransform,web:searchTextStyle/FontStyleTransform)String";
            metadata["SearchFontWeight"] = "(w:SearchFontWeight/FontWeightTransform,xam:SearchFontFamily/FontWeightTransform,wf:SearchFontFamily/FontWeightTransform,web:searchTextStyle/FontWeightTransform)String";
            metadata["CheckboxTickColor"] = "Brush";
            metadata["CheckboxCheckedBackgroundColor"] = "Brush";
            metadata["CheckboxUncheckedBackgroundColor"] = "Brush";
            metadata["CheckboxCheckedBorderColor"] = "Brush";
            metadata["CheckboxUncheckedBorderColor"] = "Brush";
            metadata["CheckboxCornerRadius"] = "Number:double";
            metadata["ScrollbarStyle"] = "ExportedType:string:ScrollbarStyle";
            metadata["ScrollbarStyle@names"] = "Default;Fading;Thin;Hidden";
            metadata["ScrollbarBackground"] = "Brush";
            metadata["SelectAllCaption"] = "String";
            metadata["SelectAllCaptionTextColor"] = "Brush";
            metadata["ActualSelectAllCaptionTextColor"] = "Brush";
            metadata["ShowSelectAll"] = "Boolean";
            metadata["BackgroundColor"] = "Brush";
            metadata["RowHoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["ShowFilter"] = "Boolean";
            metadata["IsRowHoverEnabled"] = "Boolean";
            metadata["CheckboxAlignedRight"] = "Boolean";
            // Each event reference maps to the client event name given after "EventRef::".
            metadata["SelectedKeyAddedRef"] = "EventRef::selectedKeyAdded";
            metadata["SelectedKeyRemovedRef"] = "EventRef::selectedKeyRemoved";
            metadata["CheckedChangedRef"] = "EventRef::checkedChanged";
            metadata["LabelClickedRef"] = "EventRef::labelClicked";
            metadata["IndexTypeChangedRef"] = "EventRef::indexTypeChanged";
            metadata["KeysClearedRef"] = "EventRef::keysCleared";
            metadata["SelectAllCheckboxChangedRef"] = "EventRef::selectAllCheckboxChanged";
        }
        /// <summary>
        /// EnsureMetadata must run first because it creates _metadata; otherwise context.Register
        /// would receive null on the first call. The constructor and table are registered on every
        /// call, even when the context has already seen this table.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckboxList", () => { return new CheckboxListDescription(); });
            context.Register("CheckboxList", _metadata);
        }
    }
}
