using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Implements the 'IgbGridBase' functionality.
    /// </summary>
    public partial class IgbGridBaseDirective : BaseRendererControl
    {
        /// <summary>
        /// Writes this grid's settings into ser for the browser-side grid. Each setting is added
        /// only when IsPropDirty reports it as changed, so unchanged settings are left out of the
        /// payload rather than sent with their current value. A new property needs its own block
        /// here, or it will never be sent.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Inherited settings are written first, so the base class's output always comes before
            // anything this type adds.
            base.SerializeCore(ser);
            // The partial hook runs before the dirty checks below, so whatever it adds comes ahead
            // of this class's own properties.
            SerializeCoreIgbGridBaseDirective(ser);
            // The dirty-check key is the C# property name, and the wire key is the same name in
            // camelCase. For example, "SnackbarDisplayTime" is sent as "snackbarDisplayTime".
            // Renaming a property means keeping both strings in step with it.
            if (IsPropDirty("SnackbarDisplayTime"))
            {
                ser.AddNumberProp("snackbarDisplayTime", _snackbarDisplayTime);
            }
            if (IsPropDirty("AutoGenerate"))
            {
                ser.AddBooleanProp("autoGenerate", _autoGenerate);
            }
            if (IsPropDirty("AutoGenerateExclude"))
            {
                ser.AddArrayProp("autoGenerateExclude", _autoGenerateExclude);
            }
            if (IsPropDirty("Moving"))
            {
                ser.AddBooleanProp("moving", _moving);
            }
            // Templates are not sent themselves. They go across as string references under names
            // ending in "Ref".
            if (IsPropDirty("EmptyGridTemplateRef"))
            {
                ser.AddStringProp("emptyGridTemplateRef", _emptyGridTemplateRef);
            }
            if (IsPropDirty("AddRowEmptyTemplateRef"))
            {
                ser.AddStringProp("addRowEmptyTemplateRef", _addRowEmptyTemplateRef);
            }
            if (IsPropDirty("LoadingGridTemplateRef"))
            {
                ser.AddStringProp("loadingGridTemplateRef", _loadingGridTemplateRef);
            }
            if (IsPropDirty("SummaryRowHeight"))
            {
                ser.AddNumberProp("summaryRowHeight", _summaryRowHeight);
            }
            if (IsPropDirty("DataCloneStrategy"))
            {
                // Object-valued settings are handed to AddSerializableProp as a single value.
                // Dirtiness is tracked only for the whole setting here, not for fields inside the
                // object.
                ser.AddSerializableProp("dataCloneStrategy", _dataCloneStrategy);
            }
            if (IsPropDirty("ClipboardOptions"))
            {
                ser.AddSerializableProp("clipboardOptions", _clipboardOptions);
            }
            if (IsPropDirty("RowClassesRef"))
            {
                ser.AddStringProp("rowClassesRef", _rowClassesRef);
            }
            if (IsPropDirty("RowStylesRef"))
            {
                ser.AddStringProp("rowStylesRef", _rowStylesRef);
            }
            if (IsPropDirty("PrimaryKey"))
            {
                ser.AddStringProp("primaryKey", _primaryKey);
            }
            // Child-part collections follow a copy-then-adjust pattern rather than passing the
            // field straight to the serializer.
            if (IsPropDirty("ColumnList"))
            {
                // The field is copied to a local first. GetSerializableColumnList can then
                // replace, by ref, the collection that gets sent without reassigning _columnList,
                // and the field keeps the grid's own collection.
                IgbColumnCollection columnList = _columnList;
                GetSerializableColumnList(ref columnList);
                // Whatever the hook left in columnList is what is serialized, even if it is a
                // different instance from _columnList.
                ser.AddCollectionProp<IgbColumn>("columnList", columnList);
            }
            if (IsPropDirty("ActionStripComponents"))
            {
                // This uses the same local-copy pattern as the column list. The hook may change
                // which collection is sent, while _actionStripComponents stays as it was.
                IgbActionStripCollection actionStripComponents = _actionStripComponents;
                GetSerializableActionStripComponents(ref actionStripComponents);
                ser.AddCollectionProp<IgbActionStrip>("actionStripComponents", actionStripComponents);
            }
            if (IsPropDirty("DragGhostCustomTemplateRef"))
            {
                ser.AddStringProp("dragGhostCustomTemplateRef", _dragGhostCustomTemplateRef);
            }
            if (IsPropDirty("RowEditTextTemplateRef"))
            {
                ser.AddStringProp("rowEditTextTemplateRef", _rowEditTextTemplateRef);
            }
            if (IsPropDirty("RowAddTextTemplateRef"))
            {
                ser.AddStringProp("rowAddTextTemplateRef", _rowAddTextTemplateRef);
            }
            if (IsPropDirty("RowEditActionsTemplateRef"))
            {
                ser.AddStringProp("rowEditActionsTemplateRef", _rowEditActionsTemplateRef);
            }
            if (IsPropDirty("RowExpandedIndicatorTemplateRef"))
            {
                ser.AddStringProp("rowExpandedIndicatorTemplateRef", _rowExpandedIndicatorTemplateRef);
            }
            if (IsPropDirty("RowCollapsedIndicatorTemplateRef"))
            {
                ser.AddStringProp("rowCollapsedIndicatorTemplateRef", _rowCollapsedIndicatorTemplateRef);
            }
            if (IsPropDirty("HeaderExpandedIndicatorTemplateRef"))
            {
                ser.AddStringProp("headerExpandedIndicatorTemplateRef", _headerExpandedIndicatorTemplateRef);
            }
            if (IsPropDirty("HeaderCollapsedIndicatorTemplateRef"))
            {
                ser.AddStringProp("headerCollapsedIndicatorTemplateRef", _headerCollapsedIndicatorTemplateRef);
            }
            if (IsPropDirty("ExcelStyleHeaderIconTemplateRef"))
            {
                ser.AddStringProp("excelStyleHeaderIconTemplateRef", _excelStyleHeaderIconTemplateRef);
            }
            if (IsPropDirty("SortAscendingHeaderIconTemplateRef"))
            {
                ser.AddStringProp("sortAscendingHeaderIconTemplateRef", _sortAscendingHeaderIconTemplateRef);
            }
            if (IsPropDirty("SortDescendingHeaderIconTemplateRef"))
            {
                ser.AddStringProp("sortDescendingHeaderIconTemplateRef", _sortDescendingHeaderIconTemplateRef);
            }
            if (IsPropDirty("SortHeaderIconTemplateRef"))
            {
                ser.AddStringProp("sortHeaderIconTemplateRef", _sortHeaderIconTemplateRef);
            }
            if (IsPropDirty("Toolbar"))
            {
                // This uses the same local-copy pattern. GetSerializableToolbar may swap the
                // collection that is sent without touching _toolbar.
                IgbGridToolbarCollection toolbar = _toolbar;
                GetSerializableToolbar(ref toolbar);
                ser.AddCollectionProp<IgbGridToolbar>("toolbar", toolbar);
            }
            if (IsPropDirty("PaginationComponents"))
            {
                // This uses the same local-copy pattern. GetSerializablePaginationComponents may
                // swap the collection that is sent without touching _paginationComponents.
                IgbPaginatorCollection paginationComponents = _paginationComponents;
                GetSerializablePaginationComponents(ref paginationComponents);
                ser.AddCollectionProp<IgbPaginator>("paginationComponents", paginationComponents);
            }
            if (IsPropDirty("ResourceStrings"))
            {
                ser.AddSerializableProp("resourceStrings", _resourceStrings);
            }
            if (IsPropDirty("FilteringLogic"))
            {
                // Enum settings go through AddEnumProp rather than being converted to numbers or
                // strings here.
                ser.AddEnumProp("filteringLogic", _filteringLogic);
            }
            if (IsPropDirty("FilteringExpressionsTree"))
            {
                // The basic and advanced filtering trees are separate settings with separate dirty
                // flags, so changing one never causes the other to be sent.
                ser.AddSerializableProp("filteringExpressionsTree", _filteringExpressionsTree);
            }
            if (IsPropDirty("AdvancedFilteringExpressionsTree"))
            {
                ser.AddSerializableProp("advancedFilteringExpressionsTree", _advancedFilteringExpressionsTree);
            }
            if (IsPropDirty("Locale"))
            {
                ser.AddStringProp("locale", _locale);
            }
            if (IsPropDirty("PagingMode"))
            {
                ser.AddEnumProp("pagingMode", _pagingMode);
            }
            if (IsPropDirty("HideRowSelectors"))
            {
                ser.AddBooleanProp("hideRowSelectors", _hideRowSelectors);
            }
            if (IsPropDirty("RowDraggable"))
            {
                ser.AddBooleanProp("rowDraggable", _rowDraggable);
            }
            if (IsPropDirty("ValidationTrigger"))
            {
                ser.AddEnumProp("validationTrigger", _validationTrigger);
            }
            if (IsPropDirty("RowEditable"))
            {
                ser.AddBooleanProp("rowEditable", _rowEditable);
            }
            if (IsPropDirty("RowHeight"))
            {
                ser.AddNumberProp("rowHeight", _rowHeight);
            }
            // ColumnWidth is sent as a string, unlike RowHeight and SummaryRowHeight, which are
            // sent as numbers.
            if (IsPropDirty("ColumnWidth"))
            {
                ser.AddStringProp("columnWidth", _columnWidth);
            }
            if (IsPropDirty("EmptyGridMessage"))
            {
                ser.AddStringProp("emptyGridMessage", _emptyGridMessage);
            }
            if (IsPropDirty("IsLoading"))
            {
                ser.AddBooleanProp("isLoading", _isLoading);
            }
            if (IsPropDirty("ShouldGenerate"))
            {
                ser.AddBooleanProp("shouldGenerate", _shouldGenerate);
            }
            if (IsPropDirty("EmptyFilteredGridMessage"))
            {
                ser.AddStringProp("emptyFilteredGridMessage", _emptyFilteredGridMessage);
            }
            if (IsPropDirty("Pinning"))
            {
                ser.AddSerializableProp("pinning", _pinning);
            }
            if (IsPropDirty("AllowFiltering"))
            {
                ser.AddBooleanProp("allowFiltering", _allowFiltering);
            }
            if (IsPropDirty("AllowAdvancedFiltering"))
            {
                ser.AddBooleanProp("allowAdvancedFiltering", _allowAdvancedFiltering);
            }
            if (IsPropDirty("FilterMode"))
            {
                ser.AddEnumProp("filterMode", _filterMode);
            }
            if (IsPropDirty("SummaryPosition"))
            {
                ser.AddEnumProp("summaryPosition", _summaryPosition);
            }
            if (IsPropDirty("SummaryCalculationMode"))
            {
                ser.AddEnumProp("summaryCalculationMode", _summaryCalculationMode);
            }
            if (IsPropDirty("ShowSummaryOnCollapse"))
            {
                ser.AddBooleanProp("showSummaryOnCollapse", _showSummaryOnCollapse);
            }
            if (IsPropDirty("FilterStrategy"))
            {
                ser.AddSerializableProp("filterStrategy", _filterStrategy);
            }
            if (IsPropDirty("SortStrategy"))
            {
                ser.AddSerializableProp("sortStrategy", _sortStrategy);
            }
            if (IsPropDirty("SortingOptions"))
            {
                ser.AddSerializableProp("sortingOptions", _sortingOptions);
            }
            if (IsPropDirty("SelectedRows"))
            {
                // Selected rows go through the untyped AddArrayProp, like autoGenerateExclude.
                // Sorting expressions below use the typed serializable-array form instead.
                ser.AddArrayProp("selectedRows", _selectedRows);
            }
            if (IsPropDirty("HeadSelectorTemplateRef"))
            {
                ser.AddStringProp("headSelectorTemplateRef", _headSelectorTemplateRef);
            }
            if (IsPropDirty("RowSelectorTemplateRef"))
            {
                ser.AddStringProp("rowSelectorTemplateRef", _rowSelectorTemplateRef);
            }
            if (IsPropDirty("DragIndicatorIconTemplateRef"))
            {
                ser.AddStringProp("dragIndicatorIconTemplateRef", _dragIndicatorIconTemplateRef);
            }
            if (IsPropDirty("SortingExpressions"))
            {
                // This is the only typed array in this method. Its element type is given as
                // IgbSortingExpression, while the other arrays are passed without one.
                ser.AddSerializableArrayProp<IgbSortingExpression>("sortingExpressions", _sortingExpressions);
            }
            if (IsPropDirty("BatchEditing"))
            {
                ser.AddBooleanProp("batchEditing", _batchEditing);
            }
            if (IsPropDirty("CellSelection"))
            {
                ser.AddEnumProp("cellSelection", _cellSelection);
            }
            if (IsPropDirty("RowSelection"))
            {
                ser.AddEnumProp("rowSelection", _rowSelection);
            }
            if (IsPropDirty("ColumnSelection"))
            {
                ser.AddEnumProp("columnSelection", _columnSelection);
            }
            if (IsPropDirty("Outlet"))
            {
                ser.AddSerializableProp("outlet", _outlet);
            }
            if (IsPropDirty("TotalRecords"))
            {
                ser.AddNumberProp("totalRecords", _totalRecords);
            }
            if (IsPropDirty("SelectRowOnClick"))
            {
                ser.AddBooleanProp("selectRowOnClick", _selectRowOnClick);
            }
            // The grid-state parts are the last child collection. They follow the same local-copy
            // pattern, so the hook can adjust what is sent without reassigning _stateComponents.
            if (IsPropDirty("StateComponents"))
            {
                IgbStateCollection stateComponents = _stateComponents;
                GetSerializableStateComponents(ref stateComponents);
                ser.AddCollectionProp<IgbGridState>("stateComponents", stateComponents);
            }
            // From here on, every setting is an event-hook reference sent as a string. Each one is
            // sent only when that particular reference is dirty, independent of the others.
            if (IsPropDirty("FilteringExpressionsTreeChangeRef"))
            {
                ser.AddStringProp("filteringExpressionsTreeChangeRef", _filteringExpressionsTreeChangeRef);
            }
            if (IsPropDirty("AdvancedFilteringExpressionsTreeChangeRef"))
            {
                ser.AddStringProp("advancedFilteringExpressionsTreeChangeRef", _advancedFilteringExpressionsTreeChangeRef);
            }
            // Scroll, click and key hooks are listed with the editing and selection hooks. Each
            // has its own dirty key, so setting one does not send the rest.
            if (IsPropDirty("GridScrollRef"))
            {
                ser.AddStringProp("gridScrollRef", _gridScrollRef);
            }
            if (IsPropDirty("CellClickRef"))
            {
                ser.AddStringProp("cellClickRef", _cellClickRef);
            }
            if (IsPropDirty("RowClickRef"))
            {
                ser.AddStringProp("rowClickRef", _rowClickRef);
            }
            if (IsPropDirty("FormGroupCreatedRef"))
            {
                ser.AddStringProp("formGroupCreatedRef", _formGroupCreatedRef);
            }
            if (IsPropDirty("ValidationStatusChangeRef"))
            {
                ser.AddStringProp("validationStatusChangeRef", _validationStatusChangeRef);
            }
            if (IsPropDirty("SelectedRef"))
            {
                ser.AddStringProp("selectedRef", _selectedRef);
            }
            if (IsPropDirty("RowSelectionChangingRef"))
            {
                ser.AddStringProp("rowSelectionChangingRef", _rowSelectionChangingRef);
            }
            if (IsPropDirty("ColumnSelectionChangingRef"))
            {
                ser.AddStringProp("columnSelectionChangingRef", _columnSelectionChangingRef);
            }
            if (IsPropDirty("ColumnPinRef"))
            {
                ser.AddStringProp("columnPinRef", _columnPinRef);
            }
            if (IsPropDirty("ColumnPinnedRef"))
            {
                ser.AddStringProp("columnPinnedRef", _columnPinnedRef);
            }
            if (IsPropDirty("CellEditEnterRef"))
            {
                ser.AddStringProp("cellEditEnterRef", _cellEditEnterRef);
            }
            if (IsPropDirty("CellEditExitRef"))
            {
                ser.AddStringProp("cellEditExitRef", _cellEditExitRef);
            }
            if (IsPropDirty("CellEditRef"))
            {
                ser.AddStringProp("cellEditRef", _cellEditRef);
            }
            if (IsPropDirty("RowEditEnterRef"))
            {
                ser.AddStringProp("rowEditEnterRef", _rowEditEnterRef);
            }
            if (IsPropDirty("RowEditRef"))
            {
                ser.AddStringProp("rowEditRef", _rowEditRef);
            }
            if (IsPropDirty("RowEditDoneRef"))
            {
                ser.AddStringProp("rowEditDoneRef", _rowEditDoneRef);
            }
            if (IsPropDirty("RowEditExitRef"))
            {
                ser.AddStringProp("rowEditExitRef", _rowEditExitRef);
            }
            if (IsPropDirty("ColumnInitRef"))
            {
                ser.AddStringProp("columnInitRef", _columnInitRef);
            }
            if (IsPropDirty("ColumnsAutogeneratedRef"))
            {
                ser.AddStringProp("columnsAutogeneratedRef", _columnsAutogeneratedRef);
            }
            if (IsPropDirty("SortingRef"))
            {
                ser.AddStringProp("sortingRef", _sortingRef);
            }
            if (IsPropDirty("SortingDoneRef"))
            {
                ser.AddStringProp("sortingDoneRef", _sortingDoneRef);
            }
            if (IsPropDirty("FilteringRef"))
            {
                ser.AddStringProp("filteringRef", _filteringRef);
            }
            if (IsPropDirty("FilteringDoneRef"))
            {
                ser.AddStringProp("filteringDoneRef", _filteringDoneRef);
            }
            if (IsPropDirty("RowDeleteRef"))
            {
                ser.AddStringProp("rowDeleteRef", _rowDeleteRef);
            }
            if (IsPropDirty("RowAddRef"))
            {
                ser.AddStringProp("rowAddRef", _rowAddRef);
            }
            if (IsPropDirty("ColumnResizedRef"))
            {
                ser.AddStringProp("columnResizedRef", _columnResizedRef);
            }
            if (IsPropDirty("ContextMenuRef"))
            {
                ser.AddStringProp("contextMenuRef", _contextMenuRef);
            }
            if (IsPropDirty("DoubleClickRef"))
            {
                ser.AddStringProp("doubleClickRef", _doubleClickRef);
            }
            if (IsPropDirty("ColumnVisibilityChangingRef"))
            {
                ser.AddStringProp("columnVisibilityChangingRef", _columnVisibilityChangingRef);
            }
            if (IsPropDirty("ColumnVisibilityChangedRef"))
            {
                ser.AddStringProp("columnVisibilityChangedRef", _columnVisibilityChangedRef);
            }
            if (IsPropDirty("ColumnMovingStartRef"))
            {
                ser.AddStringProp("columnMovingStartRef", _columnMovingStartRef);
            }
            if (IsPropDirty("ColumnMovingRef"))
            {
                ser.AddStringProp("columnMovingRef", _columnMovingRef);
            }
            if (IsPropDirty("ColumnMovingEndRef"))
            {
                ser.AddStringProp("columnMovingEndRef", _columnMovingEndRef);
            }
            if (IsPropDirty("GridKeydownRef"))
            {
                ser.AddStringProp("gridKeydownRef", _gridKeydownRef);
            }
            if (IsPropDirty("RowDragStartRef"))
            {
                ser.AddStringProp("rowDragStartRef", _rowDragStartRef);
            }
            if (IsPropDirty("RowDragEndRef"))
            {
                ser.AddStringProp("rowDragEndRef", _rowDragEndRef);
            }
            if (IsPropDirty("GridCopyRef"))
            {
                ser.AddStringProp("gridCopyRef", _gridCopyRef);
            }
            if (IsPropDirty("SelectedRowsChangeRef"))
            {
                ser.AddStringProp("selectedRowsChangeRef", _selectedRowsChangeRef);
            }
            if (IsPropDirty("RowToggleRef"))
            {
                ser.AddStringProp("rowToggleRef", _rowToggleRef);
            }
            if (IsPropDirty("RowPinningRef"))
            {
                ser.AddStringProp("rowPinningRef", _rowPinningRef);
            }
            if (IsPropDirty("RowPinnedRef"))
            {
                ser.AddStringProp("rowPinnedRef", _rowPinnedRef);
            }
            if (IsPropDirty("ActiveNodeChangeRef"))
            {
                ser.AddStringProp("activeNodeChangeRef", _activeNodeChangeRef);
            }
            if (IsPropDirty("SortingExpressionsChangeRef"))
            {
                ser.AddStringProp("sortingExpressionsChangeRef", _sortingExpressionsChangeRef);
            }
            if (IsPropDirty("ToolbarExportingRef"))
            {
                ser.AddStringProp("toolbarExportingRef", _toolbarExportingRef);
            }
            if (IsPropDirty("RangeSelectedRef"))
            {
                ser.AddStringProp("rangeSelectedRef", _rangeSelectedRef);
            }
            // The render and data-change hooks are written last. They are still subject to the
            // same per-property dirty check as everything above.
            if (IsPropDirty("RenderedRef"))
            {
                ser.AddStringProp("renderedRef", _renderedRef);
            }
            if (IsPropDirty("DataChangingRef"))
            {
                ser.AddStringProp("dataChangingRef", _dataChangingRef);
            }
            if (IsPropDirty("DataChangedRef"))
            {
                ser.AddStringProp("dataChangedRef", _dataChangedRef);
            }
        }
    }
}
