using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDataGrid : BaseRendererControl {

        /// <summary>
        /// Writes the grid's settings into the serializer before each render, but only those marked
        /// dirty. A property that is never marked dirty is never written, so the browser-side grid
        /// keeps whatever value it last received. Each block pairs two string literals: the C#
        /// property name given to IsPropDirty and the camelCase key the browser grid reads. A typo
        /// in the first means the value is never sent, and a typo in the second sends it under a
        /// key the grid does not know.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            // The base class writes its keys into the same serializer first, so its entries come
            // before any of the grid's own.
            base.SerializeCore(ser);
            // This call runs after the base class and before every property block below, so
            // anything it adds comes ahead of them in the payload.
            SerializeCoreIgbDataGrid(ser);
            // columnResizingMode
            if (IsPropDirty("ColumnResizingMode")) {
                ser.AddEnumProp("columnResizingMode", _columnResizingMode);
            }
            // columnMovingMode
            if (IsPropDirty("ColumnMovingMode")) {
                ser.AddEnumProp("columnMovingMode", _columnMovingMode);
            }
            // isRowHoverEnabled
            if (IsPropDirty("IsRowHoverEnabled")) {
                ser.AddBooleanProp("isRowHoverEnabled", _isRowHoverEnabled);
            }
            // rowHoverBackground
            if (IsPropDirty("RowHoverBackground")) {
                ser.AddStringProp("rowHoverBackground", _rowHoverBackground);
            }
            // rowHoverTextColor
            if (IsPropDirty("RowHoverTextColor")) {
                ser.AddStringProp("rowHoverTextColor", _rowHoverTextColor);
            }
            // editRowBorder
            if (IsPropDirty("EditRowBorder")) {
                ser.AddStringProp("editRowBorder", _editRowBorder);
            }
            // editRowBorderWidthBottom
            if (IsPropDirty("EditRowBorderWidthBottom")) {
                ser.AddNumberProp("editRowBorderWidthBottom", _editRowBorderWidthBottom);
            }
            // editRowBorderWidthLeft
            if (IsPropDirty("EditRowBorderWidthLeft")) {
                ser.AddNumberProp("editRowBorderWidthLeft", _editRowBorderWidthLeft);
            }
            // editRowBorderWidthRight
            if (IsPropDirty("EditRowBorderWidthRight")) {
                ser.AddNumberProp("editRowBorderWidthRight", _editRowBorderWidthRight);
            }
            // editRowBorderWidthTop
            if (IsPropDirty("EditRowBorderWidthTop")) {
                ser.AddNumberProp("editRowBorderWidthTop", _editRowBorderWidthTop);
            }
            // filterExpressionsChangingRef
            if(IsPropDirty("FilterExpressionsChangingRef")) {
                ser.AddStringProp("filterExpressionsChangingRef", _filterExpressionsChangingRef);
            }
            
            // filterExpressionsChangedRef
            if(IsPropDirty("FilterExpressionsChangedRef")) {
                ser.AddStringProp("filterExpressionsChangedRef", _filterExpressionsChangedRef);
            }
            
            // cellPreviewPointerDownRef
            if(IsPropDirty("CellPreviewPointerDownRef")) {
                ser.AddStringProp("cellPreviewPointerDownRef", _cellPreviewPointerDownRef);
            }
            
            // cellPreviewPointerUpRef
            if(IsPropDirty("CellPreviewPointerUpRef")) {
                ser.AddStringProp("cellPreviewPointerUpRef", _cellPreviewPointerUpRef);
            }
            
            // cellPointerDownRef
            if(IsPropDirty("CellPointerDownRef")) {
                ser.AddStringProp("cellPointerDownRef", _cellPointerDownRef);
            }
            
            // cellPointerUpRef
            if(IsPropDirty("CellPointerUpRef")) {
                ser.AddStringProp("cellPointerUpRef", _cellPointerUpRef);
            }
            
            // cellClickedRef
            if(IsPropDirty("CellClickedRef")) {
                ser.AddStringProp("cellClickedRef", _cellClickedRef);
            }
            
            // sortDescriptionsChangedRef
            if(IsPropDirty("SortDescriptionsChangedRef")) {
                ser.AddStringProp("sortDescriptionsChangedRef", _sortDescriptionsChangedRef);
            }
            
            // groupDescriptionsChangedRef
            if(IsPropDirty("GroupDescriptionsChangedRef")) {
                ser.AddStringProp("groupDescriptionsChangedRef", _groupDescriptionsChangedRef);
            }
            
            // summaryDescriptionsChangedRef
            if(IsPropDirty("SummaryDescriptionsChangedRef")) {
                ser.AddStringProp("summaryDescriptionsChangedRef", _summaryDescriptionsChangedRef);
            }
            
            // columnHiddenChangedRef
            if(IsPropDirty("ColumnHiddenChangedRef")) {
                ser.AddStringProp("columnHiddenChangedRef", _columnHiddenChangedRef);
            }
            
            // columnPinnedChangedRef
            if(IsPropDirty("ColumnPinnedChangedRef")) {
                ser.AddStringProp("columnPinnedChangedRef", _columnPinnedChangedRef);
            }
            
            // cellValueChangingRef
            if(IsPropDirty("CellValueChangingRef")) {
                ser.AddStringProp("cellValueChangingRef", _cellValueChangingRef);
            }
            
            // dataCommittedRef
            if(IsPropDirty("DataCommittedRef")) {
                ser.AddStringProp("dataCommittedRef", _dataCommittedRef);
            }
            
            // rootSummariesChangedRef
            if(IsPropDirty("RootSummariesChangedRef")) {
                ser.AddStringProp("rootSummariesChangedRef", _rootSummariesChangedRef);
            }
            
            // sizeChangedRef
            if(IsPropDirty("SizeChangedRef")) {
                ser.AddStringProp("sizeChangedRef", _sizeChangedRef);
            }
            
            // actualColumnsChangedRef
            if(IsPropDirty("ActualColumnsChangedRef")) {
                ser.AddStringProp("actualColumnsChangedRef", _actualColumnsChangedRef);
            }
            
            // columnsAutoGeneratedRef
            if(IsPropDirty("ColumnsAutoGeneratedRef")) {
                ser.AddStringProp("columnsAutoGeneratedRef", _columnsAutoGeneratedRef);
            }
            
            // selectedItemsChangedRef
            if(IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", _selectedItemsChangedRef);
            }
            
            // selectedKeysChangedRef
            if(IsPropDirty("SelectedKeysChangedRef")) {
                ser.AddStringProp("selectedKeysChangedRef", _selectedKeysChangedRef);
            }
            
            // selectedCellsChangedRef
            if(IsPropDirty("SelectedCellsChangedRef")) {
                ser.AddStringProp("selectedCellsChangedRef", _selectedCellsChangedRef);
            }
            
            // selectionChangedRef
            if(IsPropDirty("SelectionChangedRef")) {
                ser.AddStringProp("selectionChangedRef", _selectionChangedRef);
            }
            
            // activeCellChangedRef
            if(IsPropDirty("ActiveCellChangedRef")) {
                ser.AddStringProp("activeCellChangedRef", _activeCellChangedRef);
            }
            
            // selectedCellRangesChangedRef
            if(IsPropDirty("SelectedCellRangesChangedRef")) {
                ser.AddStringProp("selectedCellRangesChangedRef", _selectedCellRangesChangedRef);
            }
            
            // columnWidthChangedRef
            if(IsPropDirty("ColumnWidthChangedRef")) {
                ser.AddStringProp("columnWidthChangedRef", _columnWidthChangedRef);
            }
            
            // cellEditStartedRef
            if(IsPropDirty("CellEditStartedRef")) {
                ser.AddStringProp("cellEditStartedRef", _cellEditStartedRef);
            }
            
            // cellEditEndedRef
            if(IsPropDirty("CellEditEndedRef")) {
                ser.AddStringProp("cellEditEndedRef", _cellEditEndedRef);
            }
            
            // rowEditStartedRef
            if(IsPropDirty("RowEditStartedRef")) {
                ser.AddStringProp("rowEditStartedRef", _rowEditStartedRef);
            }
            
            // actualPrimaryKeyChangeRef
            if(IsPropDirty("ActualPrimaryKeyChangeRef")) {
                ser.AddStringProp("actualPrimaryKeyChangeRef", _actualPrimaryKeyChangedRef);
            }
            // sectionHeader
            if (IsPropDirty("SectionHeader")) {
                ser.AddSerializableProp("sectionHeader", _sectionHeader);
            }
            // summaryRowRoot
            if (IsPropDirty("SummaryRowRoot")) {
                ser.AddSerializableProp("summaryRowRoot", _summaryRowRoot);
            }
            // summaryRowSection
            if (IsPropDirty("SummaryRowSection")) {
                ser.AddSerializableProp("summaryRowSection", _summaryRowSection);
            }
            // rowSeparator
            if (IsPropDirty("RowSeparator")) {
                ser.AddSerializableProp("rowSeparator", _rowSeparator);
            }
            // headerRowSeparator
            if (IsPropDirty("HeaderRowSeparator")) {
                ser.AddSerializableProp("headerRowSeparator", _headerRowSeparator);
            }
            // headerSeparator
            if (IsPropDirty("HeaderSeparator")) {
                ser.AddSerializableProp("headerSeparator", _headerSeparator);
            }
            // columnResizingSeparator
            if (IsPropDirty("ColumnResizingSeparator")) {
                ser.AddSerializableProp("columnResizingSeparator", _columnResizingSeparator);
            }
            // columnMovingSeparator
            if (IsPropDirty("ColumnMovingSeparator")) {
                ser.AddSerializableProp("columnMovingSeparator", _columnMovingSeparator);
            }
            // pinnedAreaSeparator
            if (IsPropDirty("PinnedAreaSeparator")) {
                ser.AddSerializableProp("pinnedAreaSeparator", _pinnedAreaSeparator);
            }
            // autoGenerateDesiredProperties
            if (IsPropDirty("AutoGenerateDesiredProperties")) {
                ser.AddArrayProp("autoGenerateDesiredProperties", _autoGenerateDesiredProperties);
            }
            // dataSourceDesiredProperties
            if (IsPropDirty("DataSourceDesiredProperties")) {
                ser.AddArrayProp("dataSourceDesiredProperties", _dataSourceDesiredProperties);
            }
            // density
            if (IsPropDirty("Density")) {
                ser.AddEnumProp("density", _density);
            }
            // actualRowHeight
            if (IsPropDirty("ActualRowHeight")) {
                ser.AddNumberProp("actualRowHeight", _actualRowHeight);
            }
            // rowHeight
            if (IsPropDirty("RowHeight")) {
                ser.AddNumberProp("rowHeight", _rowHeight);
            }
            // defaultColumnMinWidth
            if (IsPropDirty("DefaultColumnMinWidth")) {
                ser.AddNumberProp("defaultColumnMinWidth", _defaultColumnMinWidth);
            }
            // actualHeaderHeight
            if (IsPropDirty("ActualHeaderHeight")) {
                ser.AddNumberProp("actualHeaderHeight", _actualHeaderHeight);
            }
            // headerHeight
            if (IsPropDirty("HeaderHeight")) {
                ser.AddNumberProp("headerHeight", _headerHeight);
            }
            // dataSourceRef
            if (IsPropDirty("DataSourceRef")) {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            // dataSource
            if (IsPropDirty("DataSource")) {
                if(_dataSource == null || _dataSource is JsonSerializable) ser.AddSerializableProp("dataSource", (JsonSerializable)_dataSource);
            }
            // genericDataSource
            if (IsPropDirty("GenericDataSource")) {
                if(_dataSource == null || _dataSource is JsonSerializable) ser.AddSerializableProp("genericDataSource", (JsonSerializable)_dataSource);
            }
            // headerClickAction
            if (IsPropDirty("HeaderClickAction")) {
                ser.AddEnumProp("headerClickAction", _headerClickAction);
            }
            // editMode
            if (IsPropDirty("EditMode")) {
                ser.AddEnumProp("editMode", _editMode);
            }
            // editModeClickAction
            if (IsPropDirty("EditModeClickAction")) {
                ser.AddEnumProp("editModeClickAction", _editModeClickAction);
            }
            // editOnKeyPress
            if (IsPropDirty("EditOnKeyPress")) {
                ser.AddBooleanProp("editOnKeyPress", _editOnKeyPress);
            }
            // autoGenerateColumns
            if (IsPropDirty("AutoGenerateColumns")) {
                ser.AddBooleanProp("autoGenerateColumns", _autoGenerateColumns);
            }
            // rowSeparatorHeight
            if (IsPropDirty("RowSeparatorHeight")) {
                ser.AddNumberProp("rowSeparatorHeight", _rowSeparatorHeight);
            }
            // isPlaceholderRenderingEnabled
            if (IsPropDirty("IsPlaceholderRenderingEnabled")) {
                ser.AddBooleanProp("isPlaceholderRenderingEnabled", _isPlaceholderRenderingEnabled);
            }
            // columnAddingAnimationMode
            if (IsPropDirty("ColumnAddingAnimationMode")) {
                ser.AddEnumProp("columnAddingAnimationMode", _columnAddingAnimationMode);
            }
            // columnPropertyUpdatingAnimationMode
            if (IsPropDirty("ColumnPropertyUpdatingAnimationMode")) {
                ser.AddEnumProp("columnPropertyUpdatingAnimationMode", _columnPropertyUpdatingAnimationMode);
            }
            // cellDataLoadedAnimationMode
            if (IsPropDirty("CellDataLoadedAnimationMode")) {
                ser.AddEnumProp("cellDataLoadedAnimationMode", _cellDataLoadedAnimationMode);
            }
            // rowSelectionAnimationMode
            if (IsPropDirty("RowSelectionAnimationMode")) {
                ser.AddEnumProp("rowSelectionAnimationMode", _rowSelectionAnimationMode);
            }
            // rowHoverAnimationMode
            if (IsPropDirty("RowHoverAnimationMode")) {
                ser.AddEnumProp("rowHoverAnimationMode", _rowHoverAnimationMode);
            }
            // cellSelectionAnimationMode
            if (IsPropDirty("CellSelectionAnimationMode")) {
                ser.AddEnumProp("cellSelectionAnimationMode", _cellSelectionAnimationMode);
            }
            // animationSettings
            if (IsPropDirty("AnimationSettings")) {
                ser.AddSerializableProp("animationSettings", _animationSettings);
            }
            // columnResizingAnimationMode
            if (IsPropDirty("ColumnResizingAnimationMode")) {
                ser.AddEnumProp("columnResizingAnimationMode", _columnResizingAnimationMode);
            }
            // columnShowingAnimationMode
            if (IsPropDirty("ColumnShowingAnimationMode")) {
                ser.AddEnumProp("columnShowingAnimationMode", _columnShowingAnimationMode);
            }
            // columnMovingAnimationMode
            if (IsPropDirty("ColumnMovingAnimationMode")) {
                ser.AddEnumProp("columnMovingAnimationMode", _columnMovingAnimationMode);
            }
            // columnHidingAnimationMode
            if (IsPropDirty("ColumnHidingAnimationMode")) {
                ser.AddEnumProp("columnHidingAnimationMode", _columnHidingAnimationMode);
            }
            // columnExchangingAnimationMode
            if (IsPropDirty("ColumnExchangingAnimationMode")) {
                ser.AddEnumProp("columnExchangingAnimationMode", _columnExchangingAnimationMode);
            }
            // selectionMode
            if (IsPropDirty("SelectionMode")) {
                ser.AddEnumProp("selectionMode", _selectionMode);
            }
            // activationMode
            if (IsPropDirty("ActivationMode")) {
                ser.AddEnumProp("activationMode", _activationMode);
            }
            // selectionBehavior
            if (IsPropDirty("SelectionBehavior")) {
                ser.AddEnumProp("selectionBehavior", _selectionBehavior);
            }
            // mouseDragSelectionEnabled
            if (IsPropDirty("MouseDragSelectionEnabled")) {
                ser.AddBooleanProp("mouseDragSelectionEnabled", _mouseDragSelectionEnabled);
            }
            // selectedItems
            if (IsPropDirty("SelectedItems")) {
                var v = this._selectedItems;
                ser.AddCollectionProp<object>("selectedItems", v);
            }
            // selectedKeys
            if (IsPropDirty("SelectedKeys")) {
                var v = this._selectedKeys;
                ser.AddCollectionProp<IgbPrimaryKeyValue>("selectedKeys", v);
            }
            // selectedCells
            if (IsPropDirty("SelectedCells")) {
                var v = this._selectedCells;
                ser.AddCollectionProp<IgbCellKey>("selectedCells", v);
            }
            // selectedCellRanges
            if (IsPropDirty("SelectedCellRanges")) {
                var v = this._selectedCellRanges;
                ser.AddCollectionProp<IgbCellRange>("selectedCellRanges", v);
            }
            // pinnedItems
            if (IsPropDirty("PinnedItems")) {
                var v = this._pinnedItems;
                ser.AddCollectionProp<object>("pinnedItems", v);
            }
            // pinnedKeys
            if (IsPropDirty("PinnedKeys")) {
                var v = this._pinnedKeys;
                ser.AddCollectionProp<IgbPrimaryKeyValue>("pinnedKeys", v);
            }
            // isColumnOptionsEnabled
            if (IsPropDirty("IsColumnOptionsEnabled")) {
                ser.AddBooleanProp("isColumnOptionsEnabled", _isColumnOptionsEnabled);
            }
            // isGroupRowSticky
            if (IsPropDirty("IsGroupRowSticky")) {
                ser.AddBooleanProp("isGroupRowSticky", _isGroupRowSticky);
            }
            // isHeaderSeparatorVisible
            if (IsPropDirty("IsHeaderSeparatorVisible")) {
                ser.AddBooleanProp("isHeaderSeparatorVisible", _isHeaderSeparatorVisible);
            }
            // cellSelectedBackground
            if (IsPropDirty("CellSelectedBackground")) {
                ser.AddStringProp("cellSelectedBackground", _cellSelectedBackground);
            }
            // sectionHeaderSelectedBackground
            if (IsPropDirty("SectionHeaderSelectedBackground")) {
                ser.AddStringProp("sectionHeaderSelectedBackground", _sectionHeaderSelectedBackground);
            }
            // summaryRootBackground
            if (IsPropDirty("SummaryRootBackground")) {
                ser.AddStringProp("summaryRootBackground", _summaryRootBackground);
            }
            // summarySectionBackground
            if (IsPropDirty("SummarySectionBackground")) {
                ser.AddStringProp("summarySectionBackground", _summarySectionBackground);
            }
            // pinnedRowOpacity
            if (IsPropDirty("PinnedRowOpacity")) {
                ser.AddNumberProp("pinnedRowOpacity", _pinnedRowOpacity);
            }
            // editFontFamily
            if (IsPropDirty("EditFontFamily")) {
                ser.AddStringProp("editFontFamily", _editFontFamily);
            }
            // editFontSize
            if (IsPropDirty("EditFontSize")) {
                ser.AddNumberProp("editFontSize", _editFontSize);
            }
            // editFontStyle
            if (IsPropDirty("EditFontStyle")) {
                ser.AddStringProp("editFontStyle", _editFontStyle);
            }
            // editFontWeight
            if (IsPropDirty("EditFontWeight")) {
                ser.AddStringProp("editFontWeight", _editFontWeight);
            }
            // editOpacity
            if (IsPropDirty("EditOpacity")) {
                ser.AddNumberProp("editOpacity", _editOpacity);
            }
            // deletedTextColor
            if (IsPropDirty("DeletedTextColor")) {
                ser.AddStringProp("deletedTextColor", _deletedTextColor);
            }
            // stickyRowBackground
            if (IsPropDirty("StickyRowBackground")) {
                ser.AddStringProp("stickyRowBackground", _stickyRowBackground);
            }
            // pinnedRowBackground
            if (IsPropDirty("PinnedRowBackground")) {
                ser.AddStringProp("pinnedRowBackground", _pinnedRowBackground);
            }
            // lastStickyRowBackground
            if (IsPropDirty("LastStickyRowBackground")) {
                ser.AddStringProp("lastStickyRowBackground", _lastStickyRowBackground);
            }
            // activeCell
            if (IsPropDirty("ActiveCell")) {
                ser.AddSerializableProp("activeCell", _activeCell);
            }
            // cellBackground
            if (IsPropDirty("CellBackground")) {
                ser.AddStringProp("cellBackground", _cellBackground);
            }
            // cellTextColor
            if (IsPropDirty("CellTextColor")) {
                ser.AddStringProp("cellTextColor", _cellTextColor);
            }
            // headerSortIndicatorColor
            if (IsPropDirty("HeaderSortIndicatorColor")) {
                ser.AddStringProp("headerSortIndicatorColor", _headerSortIndicatorColor);
            }
            // headerSortIndicatorStyle
            if (IsPropDirty("HeaderSortIndicatorStyle")) {
                ser.AddEnumProp("headerSortIndicatorStyle", _headerSortIndicatorStyle);
            }
            // cellFontFamily
            if (IsPropDirty("CellFontFamily")) {
                ser.AddStringProp("cellFontFamily", _cellFontFamily);
            }
            // cellFontSize
            if (IsPropDirty("CellFontSize")) {
                ser.AddNumberProp("cellFontSize", _cellFontSize);
            }
            // cellFontStyle
            if (IsPropDirty("CellFontStyle")) {
                ser.AddStringProp("cellFontStyle", _cellFontStyle);
            }
            // cellFontWeight
            if (IsPropDirty("CellFontWeight")) {
                ser.AddStringProp("cellFontWeight", _cellFontWeight);
            }
            // sectionHeaderBackground
            if (IsPropDirty("SectionHeaderBackground")) {
                ser.AddStringProp("sectionHeaderBackground", _sectionHeaderBackground);
            }
            // sectionHeaderTextColor
            if (IsPropDirty("SectionHeaderTextColor")) {
                ser.AddStringProp("sectionHeaderTextColor", _sectionHeaderTextColor);
            }
            // sectionHeaderFontFamily
            if (IsPropDirty("SectionHeaderFontFamily")) {
                ser.AddStringProp("sectionHeaderFontFamily", _sectionHeaderFontFamily);
            }
            // sectionHeaderFontSize
            if (IsPropDirty("SectionHeaderFontSize")) {
                ser.AddNumberProp("sectionHeaderFontSize", _sectionHeaderFontSize);
            }
            // sectionHeaderFontStyle
            if (IsPropDirty("SectionHeaderFontStyle")) {
                ser.AddStringProp("sectionHeaderFontStyle", _sectionHeaderFontStyle);
            }
            // sectionHeaderFontWeight
            if (IsPropDirty("SectionHeaderFontWeight")) {
                ser.AddStringProp("sectionHeaderFontWeight", _sectionHeaderFontWeight);
            }
            // summaryRootLabelFontFamily
            if (IsPropDirty("SummaryRootLabelFontFamily")) {
                ser.AddStringProp("summaryRootLabelFontFamily", _summaryRootLabelFontFamily);
            }
            // summaryRootLabelFontSize
            if (IsPropDirty("SummaryRootLabelFontSize")) {
                ser.AddNumberProp("summaryRootLabelFontSize", _summaryRootLabelFontSize);
            }
            // summaryRootLabelFontStyle
            if (IsPropDirty("SummaryRootLabelFontStyle")) {
                ser.AddStringProp("summaryRootLabelFontStyle", _summaryRootLabelFontStyle);
            }
            // summaryRootLabelFontWeight
            if (IsPropDirty("SummaryRootLabelFontWeight")) {
                ser.AddStringProp("summaryRootLabelFontWeight", _summaryRootLabelFontWeight);
            }
            // summarySectionLabelFontFamily
            if (IsPropDirty("SummarySectionLabelFontFamily")) {
                ser.AddStringProp("summarySectionLabelFontFamily", _summarySectionLabelFontFamily);
            }
            // summarySectionLabelFontSize
            if (IsPropDirty("SummarySectionLabelFontSize")) {
                ser.AddNumberProp("summarySectionLabelFontSize", _summarySectionLabelFontSize);
            }
            // summarySectionLabelFontStyle
            if (IsPropDirty("SummarySectionLabelFontStyle")) {
                ser.AddStringProp("summarySectionLabelFontStyle", _summarySectionLabelFontStyle);
            }
            // summarySectionLabelFontWeight
            if (IsPropDirty("SummarySectionLabelFontWeight")) {
                ser.AddStringProp("summarySectionLabelFontWeight", _summarySectionLabelFontWeight);
            }
            // summaryRootValueTextColor
            if (IsPropDirty("SummaryRootValueTextColor")) {
                ser.AddStringProp("summaryRootValueTextColor", _summaryRootValueTextColor);
            }
            // summaryRootValueFontFamily
            if (IsPropDirty("SummaryRootValueFontFamily")) {
                ser.AddStringProp("summaryRootValueFontFamily", _summaryRootValueFontFamily);
            }
            // summaryRootValueFontSize
            if (IsPropDirty("SummaryRootValueFontSize")) {
                ser.AddNumberProp("summaryRootValueFontSize", _summaryRootValueFontSize);
            }
            // summaryRootValueFontStyle
            if (IsPropDirty("SummaryRootValueFontStyle")) {
                ser.AddStringProp("summaryRootValueFontStyle", _summaryRootValueFontStyle);
            }
            // summaryRootValueFontWeight
            if (IsPropDirty("SummaryRootValueFontWeight")) {
                ser.AddStringProp("summaryRootValueFontWeight", _summaryRootValueFontWeight);
            }
            // summarySectionValueFontFamily
            if (IsPropDirty("SummarySectionValueFontFamily")) {
                ser.AddStringProp("summarySectionValueFontFamily", _summarySectionValueFontFamily);
            }
            // summarySectionValueFontSize
            if (IsPropDirty("SummarySectionValueFontSize")) {
                ser.AddNumberProp("summarySectionValueFontSize", _summarySectionValueFontSize);
            }
            // summarySectionValueFontStyle
            if (IsPropDirty("SummarySectionValueFontStyle")) {
                ser.AddStringProp("summarySectionValueFontStyle", _summarySectionValueFontStyle);
            }
            // summarySectionValueFontWeight
            if (IsPropDirty("SummarySectionValueFontWeight")) {
                ser.AddStringProp("summarySectionValueFontWeight", _summarySectionValueFontWeight);
            }
            // summarySectionValueTextColor
            if (IsPropDirty("SummarySectionValueTextColor")) {
                ser.AddStringProp("summarySectionValueTextColor", _summarySectionValueTextColor);
            }
            // summaryRootLabelTextColor
            if (IsPropDirty("SummaryRootLabelTextColor")) {
                ser.AddStringProp("summaryRootLabelTextColor", _summaryRootLabelTextColor);
            }
            // summarySectionLabelTextColor
            if (IsPropDirty("SummarySectionLabelTextColor")) {
                ser.AddStringProp("summarySectionLabelTextColor", _summarySectionLabelTextColor);
            }
            // summaryRootSelectedBackground
            if (IsPropDirty("SummaryRootSelectedBackground")) {
                ser.AddStringProp("summaryRootSelectedBackground", _summaryRootSelectedBackground);
            }
            // summarySectionSelectedBackground
            if (IsPropDirty("SummarySectionSelectedBackground")) {
                ser.AddStringProp("summarySectionSelectedBackground", _summarySectionSelectedBackground);
            }
            // pinnedAreaSeparatorWidth
            if (IsPropDirty("PinnedAreaSeparatorWidth")) {
                ser.AddNumberProp("pinnedAreaSeparatorWidth", _pinnedAreaSeparatorWidth);
            }
            // headerSeparatorWidth
            if (IsPropDirty("HeaderSeparatorWidth")) {
                ser.AddNumberProp("headerSeparatorWidth", _headerSeparatorWidth);
            }
            // headerSeparatorBackground
            if (IsPropDirty("HeaderSeparatorBackground")) {
                ser.AddStringProp("headerSeparatorBackground", _headerSeparatorBackground);
            }
            // headerBackground
            if (IsPropDirty("HeaderBackground")) {
                ser.AddStringProp("headerBackground", _headerBackground);
            }
            // headerTextColor
            if (IsPropDirty("HeaderTextColor")) {
                ser.AddStringProp("headerTextColor", _headerTextColor);
            }
            // headerFontFamily
            if (IsPropDirty("HeaderFontFamily")) {
                ser.AddStringProp("headerFontFamily", _headerFontFamily);
            }
            // headerFontSize
            if (IsPropDirty("HeaderFontSize")) {
                ser.AddNumberProp("headerFontSize", _headerFontSize);
            }
            // headerFontStyle
            if (IsPropDirty("HeaderFontStyle")) {
                ser.AddStringProp("headerFontStyle", _headerFontStyle);
            }
            // headerFontWeight
            if (IsPropDirty("HeaderFontWeight")) {
                ser.AddStringProp("headerFontWeight", _headerFontWeight);
            }
            // rowSeparatorBackground
            if (IsPropDirty("RowSeparatorBackground")) {
                ser.AddStringProp("rowSeparatorBackground", _rowSeparatorBackground);
            }
            // headerRowSeparatorBackground
            if (IsPropDirty("HeaderRowSeparatorBackground")) {
                ser.AddStringProp("headerRowSeparatorBackground", _headerRowSeparatorBackground);
            }
            // rowSeparatorStickyRowBackground
            if (IsPropDirty("RowSeparatorStickyRowBackground")) {
                ser.AddStringProp("rowSeparatorStickyRowBackground", _rowSeparatorStickyRowBackground);
            }
            // rowSeparatorLastStickyRowBackground
            if (IsPropDirty("RowSeparatorLastStickyRowBackground")) {
                ser.AddStringProp("rowSeparatorLastStickyRowBackground", _rowSeparatorLastStickyRowBackground);
            }
            // rowSeparatorPinnedRowBackground
            if (IsPropDirty("RowSeparatorPinnedRowBackground")) {
                ser.AddStringProp("rowSeparatorPinnedRowBackground", _rowSeparatorPinnedRowBackground);
            }
            // columnResizingSeparatorWidth
            if (IsPropDirty("ColumnResizingSeparatorWidth")) {
                ser.AddNumberProp("columnResizingSeparatorWidth", _columnResizingSeparatorWidth);
            }
            // columnResizingSeparatorOpacity
            if (IsPropDirty("ColumnResizingSeparatorOpacity")) {
                ser.AddNumberProp("columnResizingSeparatorOpacity", _columnResizingSeparatorOpacity);
            }
            // columnMovingSeparatorWidth
            if (IsPropDirty("ColumnMovingSeparatorWidth")) {
                ser.AddNumberProp("columnMovingSeparatorWidth", _columnMovingSeparatorWidth);
            }
            // columnMovingSeparatorOpacity
            if (IsPropDirty("ColumnMovingSeparatorOpacity")) {
                ser.AddNumberProp("columnMovingSeparatorOpacity", _columnMovingSeparatorOpacity);
            }
            // columnResizingSeparatorBackground
            if (IsPropDirty("ColumnResizingSeparatorBackground")) {
                ser.AddStringProp("columnResizingSeparatorBackground", _columnResizingSeparatorBackground);
            }
            // columnMovingSeparatorBackground
            if (IsPropDirty("ColumnMovingSeparatorBackground")) {
                ser.AddStringProp("columnMovingSeparatorBackground", _columnMovingSeparatorBackground);
            }
            // shiftSectionContent
            if (IsPropDirty("ShiftSectionContent")) {
                ser.AddBooleanProp("shiftSectionContent", _shiftSectionContent);
            }
            // columnOptionsIconAlignment
            if (IsPropDirty("ColumnOptionsIconAlignment")) {
                ser.AddEnumProp("columnOptionsIconAlignment", _columnOptionsIconAlignment);
            }
            // columnOptionsIconColor
            if (IsPropDirty("ColumnOptionsIconColor")) {
                ser.AddStringProp("columnOptionsIconColor", _columnOptionsIconColor);
            }
            // columnOptionsIconBehavior
            if (IsPropDirty("ColumnOptionsIconBehavior")) {
                ser.AddEnumProp("columnOptionsIconBehavior", _columnOptionsIconBehavior);
            }
            // border
            if (IsPropDirty("Border")) {
                ser.AddStringProp("border", _border);
            }
            // borderWidthBottom
            if (IsPropDirty("BorderWidthBottom")) {
                ser.AddNumberProp("borderWidthBottom", _borderWidthBottom);
            }
            // borderWidthLeft
            if (IsPropDirty("BorderWidthLeft")) {
                ser.AddNumberProp("borderWidthLeft", _borderWidthLeft);
            }
            // borderWidthRight
            if (IsPropDirty("BorderWidthRight")) {
                ser.AddNumberProp("borderWidthRight", _borderWidthRight);
            }
            // borderWidthTop
            if (IsPropDirty("BorderWidthTop")) {
                ser.AddNumberProp("borderWidthTop", _borderWidthTop);
            }
            // filterExpressionsChangingRef
            if(IsPropDirty("FilterExpressionsChangingRef")) {
                ser.AddStringProp("filterExpressionsChangingRef", _filterExpressionsChangingRef);
            }
            
            // filterExpressionsChangedRef
            if(IsPropDirty("FilterExpressionsChangedRef")) {
                ser.AddStringProp("filterExpressionsChangedRef", _filterExpressionsChangedRef);
            }
            
            // cellPreviewPointerDownRef
            if(IsPropDirty("CellPreviewPointerDownRef")) {
                ser.AddStringProp("cellPreviewPointerDownRef", _cellPreviewPointerDownRef);
            }
            
            // cellPreviewPointerUpRef
            if(IsPropDirty("CellPreviewPointerUpRef")) {
                ser.AddStringProp("cellPreviewPointerUpRef", _cellPreviewPointerUpRef);
            }
            
            // cellPointerDownRef
            if(IsPropDirty("CellPointerDownRef")) {
                ser.AddStringProp("cellPointerDownRef", _cellPointerDownRef);
            }
            
            // cellPointerUpRef
            if(IsPropDirty("CellPointerUpRef")) {
                ser.AddStringProp("cellPointerUpRef", _cellPointerUpRef);
            }
            
            // cellClickedRef
            if(IsPropDirty("CellClickedRef")) {
                ser.AddStringProp("cellClickedRef", _cellClickedRef);
            }
            
            // sortDescriptionsChangedRef
            if(IsPropDirty("SortDescriptionsChangedRef")) {
                ser.AddStringProp("sortDescriptionsChangedRef", _sortDescriptionsChangedRef);
            }
            
            // groupDescriptionsChangedRef
            if(IsPropDirty("GroupDescriptionsChangedRef")) {
                ser.AddStringProp("groupDescriptionsChangedRef", _groupDescriptionsChangedRef);
            }
            
            // summaryDescriptionsChangedRef
            if(IsPropDirty("SummaryDescriptionsChangedRef")) {
                ser.AddStringProp("summaryDescriptionsChangedRef", _summaryDescriptionsChangedRef);
            }
            
            // columnHiddenChangedRef
            if(IsPropDirty("ColumnHiddenChangedRef")) {
                ser.AddStringProp("columnHiddenChangedRef", _columnHiddenChangedRef);
            }
            
            // columnPinnedChangedRef
            if(IsPropDirty("ColumnPinnedChangedRef")) {
                ser.AddStringProp("columnPinnedChangedRef", _columnPinnedChangedRef);
            }
            
            // cellValueChangingRef
            if(IsPropDirty("CellValueChangingRef")) {
                ser.AddStringProp("cellValueChangingRef", _cellValueChangingRef);
            }
            
            // dataCommittedRef
            if(IsPropDirty("DataCommittedRef")) {
                ser.AddStringProp("dataCommittedRef", _dataCommittedRef);
            }
            
            // rootSummariesChangedRef
            if(IsPropDirty("RootSummariesChangedRef")) {
                ser.AddStringProp("rootSummariesChangedRef", _rootSummariesChangedRef);
            }
            
            // sizeChangedRef
            if(IsPropDirty("SizeChangedRef")) {
                ser.AddStringProp("sizeChangedRef", _sizeChangedRef);
            }
            
            // actualColumnsChangedRef
            if(IsPropDirty("ActualColumnsChangedRef")) {
                ser.AddStringProp("actualColumnsChangedRef", _actualColumnsChangedRef);
            }
            
            // columnsAutoGeneratedRef
            if(IsPropDirty("ColumnsAutoGeneratedRef")) {
                ser.AddStringProp("columnsAutoGeneratedRef", _columnsAutoGeneratedRef);
            }
            
            // selectedItemsChangedRef
            if(IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", _selectedItemsChangedRef);
            }
            
            // selectedKeysChangedRef
            if(IsPropDirty("SelectedKeysChangedRef")) {
                ser.AddStringProp("selectedKeysChangedRef", _selectedKeysChangedRef);
            }
            
            // selectedCellsChangedRef
            if(IsPropDirty("SelectedCellsChangedRef")) {
                ser.AddStringProp("selectedCellsChangedRef", _selectedCellsChangedRef);
            }
            
            // selectionChangedRef
            if(IsPropDirty("SelectionChangedRef")) {
                ser.AddStringProp("selectionChangedRef", _selectionChangedRef);
            }
            
            // activeCellChangedRef
            if(IsPropDirty("ActiveCellChangedRef")) {
                ser.AddStringProp("activeCellChangedRef", _activeCellChangedRef);
            }
            
            // selectedCellRangesChangedRef
            if(IsPropDirty("SelectedCellRangesChangedRef")) {
                ser.AddStringProp("selectedCellRangesChangedRef", _selectedCellRangesChangedRef);
            }
            
            // columnWidthChangedRef
            if(IsPropDirty("ColumnWidthChangedRef")) {
                ser.AddStringProp("columnWidthChangedRef", _columnWidthChangedRef);
            }
            
            // cellEditStartedRef
            if(IsPropDirty("CellEditStartedRef")) {
                ser.AddStringProp("cellEditStartedRef", _cellEditStartedRef);
            }
            
            // cellEditEndedRef
            if(IsPropDirty("CellEditEndedRef")) {
                ser.AddStringProp("cellEditEndedRef", _cellEditEndedRef);
            }
            
            // rowEditStartedRef
            if(IsPropDirty("RowEditStartedRef")) {
                ser.AddStringProp("rowEditStartedRef", _rowEditStartedRef);
            }
            
            // actualPrimaryKeyChangeRef
            if(IsPropDirty("ActualPrimaryKeyChangeRef")) {
                ser.AddStringProp("actualPrimaryKeyChangeRef", _actualPrimaryKeyChangedRef);
            }
            // notifyOnAllSelectionChanges
            if (IsPropDirty("NotifyOnAllSelectionChanges")) {
                ser.AddBooleanProp("notifyOnAllSelectionChanges", _notifyOnAllSelectionChanges);
            }
            // cornerRadiusBottomRight
            if (IsPropDirty("CornerRadiusBottomRight")) {
                ser.AddNumberProp("cornerRadiusBottomRight", _cornerRadiusBottomRight);
            }
            // cornerRadiusBottomLeft
            if (IsPropDirty("CornerRadiusBottomLeft")) {
                ser.AddNumberProp("cornerRadiusBottomLeft", _cornerRadiusBottomLeft);
            }
            // cornerRadiusTopLeft
            if (IsPropDirty("CornerRadiusTopLeft")) {
                ser.AddNumberProp("cornerRadiusTopLeft", _cornerRadiusTopLeft);
            }
            // cornerRadiusTopRight
            if (IsPropDirty("CornerRadiusTopRight")) {
                ser.AddNumberProp("cornerRadiusTopRight", _cornerRadiusTopRight);
            }
            // filterExpressionsChangingRef
            if(IsPropDirty("FilterExpressionsChangingRef")) {
                ser.AddStringProp("filterExpressionsChangingRef", _filterExpressionsChangingRef);
            }
            
            // filterExpressionsChangedRef
            if(IsPropDirty("FilterExpressionsChangedRef")) {
                ser.AddStringProp("filterExpressionsChangedRef", _filterExpressionsChangedRef);
            }
            
            // cellPreviewPointerDownRef
            if(IsPropDirty("CellPreviewPointerDownRef")) {
                ser.AddStringProp("cellPreviewPointerDownRef", _cellPreviewPointerDownRef);
            }
            
            // cellPreviewPointerUpRef
            if(IsPropDirty("CellPreviewPointerUpRef")) {
                ser.AddStringProp("cellPreviewPointerUpRef", _cellPreviewPointerUpRef);
            }
            
            // cellPointerDownRef
            if(IsPropDirty("CellPointerDownRef")) {
                ser.AddStringProp("cellPointerDownRef", _cellPointerDownRef);
            }
            
            // cellPointerUpRef
            if(IsPropDirty("CellPointerUpRef")) {
                ser.AddStringProp("cellPointerUpRef", _cellPointerUpRef);
            }
            
            // cellClickedRef
            if(IsPropDirty("CellClickedRef")) {
                ser.AddStringProp("cellClickedRef", _cellClickedRef);
            }
            
            // sortDescriptionsChangedRef
            if(IsPropDirty("SortDescriptionsChangedRef")) {
                ser.AddStringProp("sortDescriptionsChangedRef", _sortDescriptionsChangedRef);
            }
            
            // groupDescriptionsChangedRef
            if(IsPropDirty("GroupDescriptionsChangedRef")) {
                ser.AddStringProp("groupDescriptionsChangedRef", _groupDescriptionsChangedRef);
            }
            
            // summaryDescriptionsChangedRef
            if(IsPropDirty("SummaryDescriptionsChangedRef")) {
                ser.AddStringProp("summaryDescriptionsChangedRef", _summaryDescriptionsChangedRef);
            }
            
            // columnHiddenChangedRef
            if(IsPropDirty("ColumnHiddenChangedRef")) {
                ser.AddStringProp("columnHiddenChangedRef", _columnHiddenChangedRef);
            }
            
            // columnPinnedChangedRef
            if(IsPropDirty("ColumnPinnedChangedRef")) {
                ser.AddStringProp("columnPinnedChangedRef", _columnPinnedChangedRef);
            }
            
            // cellValueChangingRef
            if(IsPropDirty("CellValueChangingRef")) {
                ser.AddStringProp("cellValueChangingRef", _cellValueChangingRef);
            }
            
            // dataCommittedRef
            if(IsPropDirty("DataCommittedRef")) {
                ser.AddStringProp("dataCommittedRef", _dataCommittedRef);
            }
            
            // rootSummariesChangedRef
            if(IsPropDirty("RootSummariesChangedRef")) {
                ser.AddStringProp("rootSummariesChangedRef", _rootSummariesChangedRef);
            }
            
            // sizeChangedRef
            if(IsPropDirty("SizeChangedRef")) {
                ser.AddStringProp("sizeChangedRef", _sizeChangedRef);
            }
            
            // actualColumnsChangedRef
            if(IsPropDirty("ActualColumnsChangedRef")) {
                ser.AddStringProp("actualColumnsChangedRef", _actualColumnsChangedRef);
            }
            
            // columnsAutoGeneratedRef
            if(IsPropDirty("ColumnsAutoGeneratedRef")) {
                ser.AddStringProp("columnsAutoGeneratedRef", _columnsAutoGeneratedRef);
            }
            
            // selectedItemsChangedRef
            if(IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", _selectedItemsChangedRef);
            }
            
            // selectedKeysChangedRef
            if(IsPropDirty("SelectedKeysChangedRef")) {
                ser.AddStringProp("selectedKeysChangedRef", _selectedKeysChangedRef);
            }
            
            // selectedCellsChangedRef
            if(IsPropDirty("SelectedCellsChangedRef")) {
                ser.AddStringProp("selectedCellsChangedRef", _selectedCellsChangedRef);
            }
            
            // selectionChangedRef
            if(IsPropDirty("SelectionChangedRef")) {
                ser.AddStringProp("selectionChangedRef", _selectionChangedRef);
            }
            
            // activeCellChangedRef
            if(IsPropDirty("ActiveCellChangedRef")) {
                ser.AddStringProp("activeCellChangedRef", _activeCellChangedRef);
            }
            
            // selectedCellRangesChangedRef
            if(IsPropDirty("SelectedCellRangesChangedRef")) {
                ser.AddStringProp("selectedCellRangesChangedRef", _selectedCellRangesChangedRef);
            }
            
            // columnWidthChangedRef
            if(IsPropDirty("ColumnWidthChangedRef")) {
                ser.AddStringProp("columnWidthChangedRef", _columnWidthChangedRef);
            }
            
            // cellEditStartedRef
            if(IsPropDirty("CellEditStartedRef")) {
                ser.AddStringProp("cellEditStartedRef", _cellEditStartedRef);
            }
            
            // cellEditEndedRef
            if(IsPropDirty("CellEditEndedRef")) {
                ser.AddStringProp("cellEditEndedRef", _cellEditEndedRef);
            }
            
            // rowEditStartedRef
            if(IsPropDirty("RowEditStartedRef")) {
                ser.AddStringProp("rowEditStartedRef", _rowEditStartedRef);
            }
            
            // actualPrimaryKeyChangeRef
            if(IsPropDirty("ActualPrimaryKeyChangeRef")) {
                ser.AddStringProp("actualPrimaryKeyChangeRef", _actualPrimaryKeyChangedRef);
            }
            // isActiveCellStyleEnabled
            if (IsPropDirty("IsActiveCellStyleEnabled")) {
                ser.AddBooleanProp("isActiveCellStyleEnabled", _isActiveCellStyleEnabled);
            }
            // responsiveStates
            if (IsPropDirty("ResponsiveStates")) {
                // Responsive states are read into a local once and written as IgbResponsiveState
                // elements.
                var v = this._responsiveStates;
                ser.AddCollectionProp<IgbResponsiveState>("responsiveStates", v);
            }
            // initialSortDescriptions
            if (IsPropDirty("InitialSortDescriptions")) {
                // The initial sort, group and summary settings come in two forms: typed
                // description collections here, and strings under initialSorts, initialGroups and
                // initialSummaries below. Each is sent on its own flag. If both forms are dirty,
                // both keys are written, with the collections first.
                var v = this._initialSortDescriptions;
                ser.AddCollectionProp<IgbColumnSortDescription>("initialSortDescriptions", v);
            }
            // initialGroupDescriptions
            if (IsPropDirty("InitialGroupDescriptions")) {
                var v = this._initialGroupDescriptions;
                ser.AddCollectionProp<IgbColumnGroupDescription>("initialGroupDescriptions", v);
            }
            // initialSummaryDescriptions
            if (IsPropDirty("InitialSummaryDescriptions")) {
                var v = this._initialSummaryDescriptions;
                ser.AddCollectionProp<IgbColumnSummaryDescription>("initialSummaryDescriptions", v);
            }
            // initialSorts
            if (IsPropDirty("InitialSorts")) {
                ser.AddStringProp("initialSorts", _initialSorts);
            }
            // initialGroups
            if (IsPropDirty("InitialGroups")) {
                ser.AddStringProp("initialGroups", _initialGroups);
            }
            // initialSummaries
            if (IsPropDirty("InitialSummaries")) {
                ser.AddStringProp("initialSummaries", _initialSummaries);
            }
            // sortDescriptions
            if (IsPropDirty("SortDescriptions")) {
                // Current sort, group, filter and summary descriptions are separate from the
                // initial ones. Each collection goes out whole when its own flag is dirty.
                var v = this._sortDescriptions;
                ser.AddCollectionProp<IgbColumnSortDescription>("sortDescriptions", v);
            }
            // groupDescriptions
            if (IsPropDirty("GroupDescriptions")) {
                var v = this._groupDescriptions;
                ser.AddCollectionProp<IgbColumnGroupDescription>("groupDescriptions", v);
            }
            // filterExpressions
            if (IsPropDirty("FilterExpressions")) {
                var v = this._filterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("filterExpressions", v);
            }
            // summaryDescriptions
            if (IsPropDirty("SummaryDescriptions")) {
                var v = this._summaryDescriptions;
                ser.AddCollectionProp<IgbColumnSummaryDescription>("summaryDescriptions", v);
            }
            // summaryScope
            if (IsPropDirty("SummaryScope")) {
                ser.AddEnumProp("summaryScope", _summaryScope);
            }
            // isGroupCollapsable
            if (IsPropDirty("IsGroupCollapsable")) {
                ser.AddBooleanProp("isGroupCollapsable", _isGroupCollapsable);
            }
            // groupHeaderDisplayMode
            if (IsPropDirty("GroupHeaderDisplayMode")) {
                ser.AddEnumProp("groupHeaderDisplayMode", _groupHeaderDisplayMode);
            }
            // isGroupExpandedDefault
            if (IsPropDirty("IsGroupExpandedDefault")) {
                ser.AddBooleanProp("isGroupExpandedDefault", _isGroupExpandedDefault);
            }
            // groupSummaryDisplayMode
            if (IsPropDirty("GroupSummaryDisplayMode")) {
                ser.AddEnumProp("groupSummaryDisplayMode", _groupSummaryDisplayMode);
            }
            // autoAcceptEdits
            if (IsPropDirty("AutoAcceptEdits")) {
                ser.AddBooleanProp("autoAcceptEdits", _autoAcceptEdits);
            }
            // primaryKey
            if (IsPropDirty("PrimaryKey")) {
                // The requested and actual primary keys are separate arrays with separate flags,
                // so one can be sent without the other.
                ser.AddArrayProp("primaryKey", _primaryKey);
            }
            // actualPrimaryKey
            if (IsPropDirty("ActualPrimaryKey")) {
                ser.AddArrayProp("actualPrimaryKey", _actualPrimaryKey);
            }
            // columns
            if (IsPropDirty("Columns")) {
                // The local starts as the _columns reference. GetSerializableColumns receives it
                // by ref and may replace it. Because the ref points at the local, the _columns
                // field itself is not reassigned by that call. The call must come before
                // AddCollectionProp so that the serializer gets the adjusted list.
                var v = this._columns;
                GetSerializableColumns(ref v);
                ser.AddCollectionProp<IgbDataGridColumn>("columns", v);
            }
            // reactsToSortChanges
            if (IsPropDirty("ReactsToSortChanges")) {
                ser.AddBooleanProp("reactsToSortChanges", _reactsToSortChanges);
            }
            // reactsToGroupChanges
            if (IsPropDirty("ReactsToGroupChanges")) {
                ser.AddBooleanProp("reactsToGroupChanges", _reactsToGroupChanges);
            }
            // reactsToFilterChanges
            if (IsPropDirty("ReactsToFilterChanges")) {
                ser.AddBooleanProp("reactsToFilterChanges", _reactsToFilterChanges);
            }
            // enterBehavior
            if (IsPropDirty("EnterBehavior")) {
                ser.AddEnumProp("enterBehavior", _enterBehavior);
            }
            // enterBehaviorAfterEdit
            if (IsPropDirty("EnterBehaviorAfterEdit")) {
                ser.AddEnumProp("enterBehaviorAfterEdit", _enterBehaviorAfterEdit);
            }
            // isColumnOptionsSummariesEnabled
            if (IsPropDirty("IsColumnOptionsSummariesEnabled")) {
                ser.AddBooleanProp("isColumnOptionsSummariesEnabled", _isColumnOptionsSummariesEnabled);
            }
            // isColumnOptionsGroupingEnabled
            if (IsPropDirty("IsColumnOptionsGroupingEnabled")) {
                ser.AddBooleanProp("isColumnOptionsGroupingEnabled", _isColumnOptionsGroupingEnabled);
            }
            // mergedCellMode
            if (IsPropDirty("MergedCellMode")) {
                ser.AddEnumProp("mergedCellMode", _mergedCellMode);
            }
            // mergedCellEvaluationCriteria
            if (IsPropDirty("MergedCellEvaluationCriteria")) {
                ser.AddEnumProp("mergedCellEvaluationCriteria", _mergedCellEvaluationCriteria);
            }
            // mergedCellVerticalAlignment
            if (IsPropDirty("MergedCellVerticalAlignment")) {
                ser.AddEnumProp("mergedCellVerticalAlignment", _mergedCellVerticalAlignment);
            }
            // filterUIType
            if (IsPropDirty("FilterUIType")) {
                ser.AddEnumProp("filterUIType", _filterUIType);
            }
            // filterLogicalOperator
            if (IsPropDirty("FilterLogicalOperator")) {
                ser.AddEnumProp("filterLogicalOperator", _filterLogicalOperator);
            }
            // filterComparisonType
            if (IsPropDirty("FilterComparisonType")) {
                ser.AddEnumProp("filterComparisonType", _filterComparisonType);
            }
            // todayOverride
            if (IsPropDirty("TodayOverride")) {
                ser.AddDateTimeProp("todayOverride", _todayOverride);
            }
            // clearSelectionOnEscape
            if (IsPropDirty("ClearSelectionOnEscape")) {
                ser.AddBooleanProp("clearSelectionOnEscape", _clearSelectionOnEscape);
            }
            // pageSize
            if (IsPropDirty("PageSize")) {
                ser.AddNumberProp("pageSize", _pageSize);
            }
            // isToolbarColumnChooserVisible
            if (IsPropDirty("IsToolbarColumnChooserVisible")) {
                ser.AddBooleanProp("isToolbarColumnChooserVisible", _isToolbarColumnChooserVisible);
            }
            // isToolbarColumnPinningVisible
            if (IsPropDirty("IsToolbarColumnPinningVisible")) {
                ser.AddBooleanProp("isToolbarColumnPinningVisible", _isToolbarColumnPinningVisible);
            }
            // toolbarTitle
            if (IsPropDirty("ToolbarTitle")) {
                ser.AddStringProp("toolbarTitle", _toolbarTitle);
            }
            // toolbarColumnChooserText
            if (IsPropDirty("ToolbarColumnChooserText")) {
                ser.AddStringProp("toolbarColumnChooserText", _toolbarColumnChooserText);
            }
            // toolbarColumnChooserTitle
            if (IsPropDirty("ToolbarColumnChooserTitle")) {
                ser.AddStringProp("toolbarColumnChooserTitle", _toolbarColumnChooserTitle);
            }
            // toolbarColumnPinningText
            if (IsPropDirty("ToolbarColumnPinningText")) {
                ser.AddStringProp("toolbarColumnPinningText", _toolbarColumnPinningText);
            }
            // toolbarColumnPinningTitle
            if (IsPropDirty("ToolbarColumnPinningTitle")) {
                ser.AddStringProp("toolbarColumnPinningTitle", _toolbarColumnPinningTitle);
            }
            // scrollbarStyle
            if (IsPropDirty("ScrollbarStyle")) {
                ser.AddEnumProp("scrollbarStyle", _scrollbarStyle);
            }
            // scrollbarBackground
            if (IsPropDirty("ScrollbarBackground")) {
                ser.AddStringProp("scrollbarBackground", _scrollbarBackground);
            }
            // allowCopyOperation
            if (IsPropDirty("AllowCopyOperation")) {
                ser.AddBooleanProp("allowCopyOperation", _allowCopyOperation);
            }
            // deferEventForRowDragSelection
            if (IsPropDirty("DeferEventForRowDragSelection")) {
                ser.AddBooleanProp("deferEventForRowDragSelection", _deferEventForRowDragSelection);
            }
            // filterExpressionsChangingRef
            if(IsPropDirty("FilterExpressionsChangingRef")) {
                ser.AddStringProp("filterExpressionsChangingRef", _filterExpressionsChangingRef);
            }
            
            // filterExpressionsChangedRef
            if(IsPropDirty("FilterExpressionsChangedRef")) {
                ser.AddStringProp("filterExpressionsChangedRef", _filterExpressionsChangedRef);
            }
            
            // cellPreviewPointerDownRef
            if(IsPropDirty("CellPreviewPointerDownRef")) {
                ser.AddStringProp("cellPreviewPointerDownRef", _cellPreviewPointerDownRef);
            }
            
            // cellPreviewPointerUpRef
            if(IsPropDirty("CellPreviewPointerUpRef")) {
                ser.AddStringProp("cellPreviewPointerUpRef", _cellPreviewPointerUpRef);
            }
            
            // cellPointerDownRef
            if(IsPropDirty("CellPointerDownRef")) {
                ser.AddStringProp("cellPointerDownRef", _cellPointerDownRef);
            }
            
            // cellPointerUpRef
            if(IsPropDirty("CellPointerUpRef")) {
                ser.AddStringProp("cellPointerUpRef", _cellPointerUpRef);
            }
            
            // cellClickedRef
            if(IsPropDirty("CellClickedRef")) {
                ser.AddStringProp("cellClickedRef", _cellClickedRef);
            }
            
            // sortDescriptionsChangedRef
            if(IsPropDirty("SortDescriptionsChangedRef")) {
                ser.AddStringProp("sortDescriptionsChangedRef", _sortDescriptionsChangedRef);
            }
            
            // groupDescriptionsChangedRef
            if(IsPropDirty("GroupDescriptionsChangedRef")) {
                ser.AddStringProp("groupDescriptionsChangedRef", _groupDescriptionsChangedRef);
            }
            
            // summaryDescriptionsChangedRef
            if(IsPropDirty("SummaryDescriptionsChangedRef")) {
                ser.AddStringProp("summaryDescriptionsChangedRef", _summaryDescriptionsChangedRef);
            }
            
            // columnHiddenChangedRef
            if(IsPropDirty("ColumnHiddenChangedRef")) {
                ser.AddStringProp("columnHiddenChangedRef", _columnHiddenChangedRef);
            }
            
            // columnPinnedChangedRef
            if(IsPropDirty("ColumnPinnedChangedRef")) {
                ser.AddStringProp("columnPinnedChangedRef", _columnPinnedChangedRef);
            }
            
            // cellValueChangingRef
            if(IsPropDirty("CellValueChangingRef")) {
                ser.AddStringProp("cellValueChangingRef", _cellValueChangingRef);
            }
            
            // dataCommittedRef
            if(IsPropDirty("DataCommittedRef")) {
                ser.AddStringProp("dataCommittedRef", _dataCommittedRef);
            }
            
            // rootSummariesChangedRef
            if(IsPropDirty("RootSummariesChangedRef")) {
                ser.AddStringProp("rootSummariesChangedRef", _rootSummariesChangedRef);
            }
            
            // sizeChangedRef
            if(IsPropDirty("SizeChangedRef")) {
                ser.AddStringProp("sizeChangedRef", _sizeChangedRef);
            }
            
            // actualColumnsChangedRef
            if(IsPropDirty("ActualColumnsChangedRef")) {
                ser.AddStringProp("actualColumnsChangedRef", _actualColumnsChangedRef);
            }
            
            // columnsAutoGeneratedRef
            if(IsPropDirty("ColumnsAutoGeneratedRef")) {
                ser.AddStringProp("columnsAutoGeneratedRef", _columnsAutoGeneratedRef);
            }
            
            // selectedItemsChangedRef
            if(IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", _selectedItemsChangedRef);
            }
            
            // selectedKeysChangedRef
            if(IsPropDirty("SelectedKeysChangedRef")) {
                ser.AddStringProp("selectedKeysChangedRef", _selectedKeysChangedRef);
            }
            
            // selectedCellsChangedRef
            if(IsPropDirty("SelectedCellsChangedRef")) {
                ser.AddStringProp("selectedCellsChangedRef", _selectedCellsChangedRef);
            }
            
            // selectionChangedRef
            if(IsPropDirty("SelectionChangedRef")) {
                ser.AddStringProp("selectionChangedRef", _selectionChangedRef);
            }
            
            // activeCellChangedRef
            if(IsPropDirty("ActiveCellChangedRef")) {
                ser.AddStringProp("activeCellChangedRef", _activeCellChangedRef);
            }
            
            // selectedCellRangesChangedRef
            if(IsPropDirty("SelectedCellRangesChangedRef")) {
                ser.AddStringProp("selectedCellRangesChangedRef", _selectedCellRangesChangedRef);
            }
            
            // columnWidthChangedRef
            if(IsPropDirty("ColumnWidthChangedRef")) {
                ser.AddStringProp("columnWidthChangedRef", _columnWidthChangedRef);
            }
            
            // cellEditStartedRef
            if(IsPropDirty("CellEditStartedRef")) {
                ser.AddStringProp("cellEditStartedRef", _cellEditStartedRef);
            }
            
            // cellEditEndedRef
            if(IsPropDirty("CellEditEndedRef")) {
                ser.AddStringProp("cellEditEndedRef", _cellEditEndedRef);
            }
            
            // rowEditStartedRef
            if(IsPropDirty("RowEditStartedRef")) {
                ser.AddStringProp("rowEditStartedRef", _rowEditStartedRef);
            }
            
            // actualPrimaryKeyChangeRef
            if(IsPropDirty("ActualPrimaryKeyChangeRef")) {
                ser.AddStringProp("actualPrimaryKeyChangeRef", _actualPrimaryKeyChangedRef);
            }
        }
    }
}
