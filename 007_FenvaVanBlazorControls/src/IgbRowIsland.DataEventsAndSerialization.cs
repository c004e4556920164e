using System;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A container for column, row layout, and data.
    /// </summary>
	public partial class IgbRowIsland : BaseRendererElement, global::System.IDisposable
    {

		
        /// <summary>
        /// Emitted after the component has rendered.
        /// </summary>
                [Parameter]
        public EventCallback<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs> Rendered
        {
            // An unset callback reads back as Empty, the same value that clears it in the setter,
            // so reading the value and assigning it back leaves the handler cleared.
            get
            {                
                if (!_rendered.HasValue)
                {
                    return EventCallback<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>.Empty;
                }
                return _rendered.Value;
            }
            set
            {
                // Assigning Empty is the clear path. Any other value goes on to registration.
                if (!value.Equals(EventCallback<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>.Empty))
                {
                    // The new callback is compared with the stored one through
                    // eventCallbacksCache. When they match, nothing is stored or re-registered, so
                    // Blazor setting the same parameter again on each render does no extra work
                    // here.
                    if (!CompareEventCallbacks(new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>>(value), _rendered, ref eventCallbacksCache))
                    {
                        // Stored before the handler is set, so the getter already returns the new
                        // callback when registration runs.
                        _rendered = new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>>(value);
                        // The handler is keyed by this.Name and the event name "Rendered". The
                        // trailing lambda does nothing.
                        SetHandler<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>(this.Name, "Rendered", new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>>(value), (args) => {});
                        // The "event:::" prefix marks the ref as a server callback, unlike the
                        // plain script names the *Script setters pass. Marking RenderedRef dirty
                        // makes the next SerializeCore send it.
                        this.OnRefChanged("Rendered", null, @"event:::Rendered", true, false, (refName, oldValue, newValue) => {
                            _renderedRef = refName;
                            MarkPropDirty(nameof(RenderedRef));
                        });
                    }
                }
                else
                {
                    // Clearing drops the callback, unregisters the handler and nulls the ref.
                    // RenderedRef is still marked dirty, so the null value is sent to the client
                    // on the next serialization.
                    _rendered = null;
                    SetHandler<global::FenvaVan.Blazor.Controls.IgbComponentBoolValueChangedEventArgs>(this.Name, "Rendered", null, null);
                    this.OnRefChanged("Rendered", null, null, true, false, (refName, oldValue, newValue) => {
                        _renderedRef = null;
                        MarkPropDirty(nameof(RenderedRef));
                    });
                }
            }
        }
                /// <summary>
        /// [CLIENT-ONLY] The JavaScript function to invoke on the client when the `DataChanging` event is emitted.
        /// </summary>
        [Parameter]

        public string DataChangingScript
        {
            // Returns the field only. The setter below never assigns _dataChangingScript, so the
            // value set is not what this getter returns.
            get
            {
                return _dataChangingScript;
            }
            set
            {
                // The script name is passed straight through as the client ref. It writes the same
                // _dataChangingRef as the DataChanging setter, so whichever of the two was
                // assigned last decides what the client invokes. A null script clears the ref.
                OnRefChanged("DataChanging", null, value, true, false, (refName, oldValue, newValue) => {
                    _dataChangingRef = refName;
                    MarkPropDirty(nameof(DataChangingRef));
                });
            }
        }
        /// <summary>
        /// Emitted when a data change occurs.
        /// </summary>
                [Parameter]
        public EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs> DataChanging
        {
            get
            {                
                // Works the same way as Rendered: an unset callback reads as Empty.
                if (!_dataChanging.HasValue)
                {
                    return EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>.Empty;
                }
                return _dataChanging.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>.Empty))
                {
                    // The handler is only re-registered when the callback actually differs from
                    // the stored one.
                    if (!CompareEventCallbacks(new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>>(value), _dataChanging, ref eventCallbacksCache))
                    {
                        _dataChanging = new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>>(value);
                        SetHandler<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>(this.Name, "DataChanging", new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>>(value), (args) => {});
                        // Overwrites any script name set through DataChangingScript.
                        this.OnRefChanged("DataChanging", null, @"event:::DataChanging", true, false, (refName, oldValue, newValue) => {
                            _dataChangingRef = refName;
                            MarkPropDirty(nameof(DataChangingRef));
                        });
                    }
                }
                else
                {
                    // Removing the callback also nulls any ref set by DataChangingScript, because
                    // both share _dataChangingRef.
                    _dataChanging = null;
                    SetHandler<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>(this.Name, "DataChanging", null, null);
                    this.OnRefChanged("DataChanging", null, null, true, false, (refName, oldValue, newValue) => {
                        _dataChangingRef = null;
                        MarkPropDirty(nameof(DataChangingRef));
                    });
                }
            }
        }
                /// <summary>
        /// [CLIENT-ONLY] The JavaScript function to invoke on the client when the `DataChanged` event is emitted.
        /// </summary>
        [Parameter]

        public string DataChangedScript
        {
            get
            {
                // Returns the field only. The setter below never assigns _dataChangedScript.
                return _dataChangedScript;
            }
            set
            {
                // Shares _dataChangedRef with the DataChanged setter, so the later assignment of
                // the two wins.
                OnRefChanged("DataChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _dataChangedRef = refName;
                    MarkPropDirty(nameof(DataChangedRef));
                });
            }
        }
        /// <summary>
        /// Emitted after the collection has changed.
        /// </summary>
                [Parameter]
        public EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs> DataChanged
        {
            get
            {                
                if (!_dataChanged.HasValue)
                {
                    return EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>.Empty;
                }
                return _dataChanged.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>>(value), _dataChanged, ref eventCallbacksCache))
                    {
                        _dataChanged = new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>>(value);
                        SetHandler<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>(this.Name, "DataChanged", new global::System.Nullable<EventCallback<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>>(value), (args) => {});
                        // Overwrites any script name set through DataChangedScript.
                        this.OnRefChanged("DataChanged", null, @"event:::DataChanged", true, false, (refName, oldValue, newValue) => {
                            _dataChangedRef = refName;
                            MarkPropDirty(nameof(DataChangedRef));
                        });
                    }
                }
                else
                {
                    // Clearing also removes a ref set by DataChangedScript, since both write
                    // _dataChangedRef.
                    _dataChanged = null;
                    SetHandler<global::FenvaVan.Blazor.Controls.IgbForOfDataChangeEventArgs>(this.Name, "DataChanged", null, null);
                    this.OnRefChanged("DataChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _dataChangedRef = null;
                        MarkPropDirty(nameof(DataChangedRef));
                    });
                }
            }
        }


        /// <summary>
        /// Only properties marked dirty are written, so a change reaches the client only if its
        /// setter called MarkPropDirty. Adding a property needs both a dirty mark and a line here,
        /// using the camelCase key the client reads. Each key in quotes passed to IsPropDirty must
        /// match the nameof used when marking.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {


            // Inherited properties are written before the row island's own.
            base.SerializeCore(ser);
            if (IsPropDirty("ChildDataKey")) { ser.AddStringProp("childDataKey", _childDataKey); }
            
            if (IsPropDirty("ChildLayoutList"))
            {
                var list = _childLayoutList;
                // The list is passed by ref, so GetSerializableChildLayoutList may swap in a
                // different list before it is written. _childLayoutList itself is not reassigned
                // here.
                GetSerializableChildLayoutList(ref list);
                ser.AddCollectionProp("childLayoutList", list);
            }
            
            if (IsPropDirty("ActionStripComponents")) 
            {
                var list = _actionStripComponents;
                // Same by-ref conversion step as for child layouts, applied to action strip
                // components.
                GetSerializableActionStripComponents(ref list);
                ser.AddCollectionProp("actionStripComponents", list);
            }
            if (IsPropDirty("ExpandChildren")) { ser.AddBooleanProp("expandChildren", _expandChildren); }
            if (IsPropDirty("HasChildrenKey")) { ser.AddStringProp("hasChildrenKey", _hasChildrenKey); }
            if (IsPropDirty("ShowExpandAll")) { ser.AddBooleanProp("showExpandAll", _showExpandAll); }
            if (IsPropDirty("BatchEditing")) { ser.AddBooleanProp("batchEditing", _batchEditing); }
            // Numbers, booleans and strings are written with typed helpers, so a property's helper
            // must match its field type.
            if (IsPropDirty("SnackbarDisplayTime")) { ser.AddNumberProp("snackbarDisplayTime", _snackbarDisplayTime); }
            if (IsPropDirty("AutoGenerate")) { ser.AddBooleanProp("autoGenerate", _autoGenerate); }
            // An array prop, unlike the collection props, which go through AddCollectionProp.
            if (IsPropDirty("AutoGenerateExclude")) { ser.AddArrayProp("autoGenerateExclude", _autoGenerateExclude); }
            if (IsPropDirty("Moving")) { ser.AddBooleanProp("moving", _moving); }
            // Template refs are sent as names, not template content.
            if (IsPropDirty("EmptyGridTemplateRef")) { ser.AddStringProp("emptyGridTemplateRef", _emptyGridTemplateRef); }
            if (IsPropDirty("AddRowEmptyTemplateRef")) { ser.AddStringProp("addRowEmptyTemplateRef", _addRowEmptyTemplateRef); }
            if (IsPropDirty("LoadingGridTemplateRef")) { ser.AddStringProp("loadingGridTemplateRef", _loadingGridTemplateRef); }
            if (IsPropDirty("SummaryRowHeight")) { ser.AddNumberProp("summaryRowHeight", _summaryRowHeight); }
            // Strategy and option objects are written through AddSerializableProp as nested
            // objects rather than as plain values.
            if (IsPropDirty("DataCloneStrategy")) { ser.AddSerializableProp("dataCloneStrategy", _dataCloneStrategy); }
            if (IsPropDirty("ClipboardOptions")) { ser.AddSerializableProp("clipboardOptions", _clipboardOptions); }
            if (IsPropDirty("RowClassesRef")) { ser.AddStringProp("rowClassesRef", _rowClassesRef); }
            if (IsPropDirty("RowStylesRef")) { ser.AddStringProp("rowStylesRef", _rowStylesRef); }
            if (IsPropDirty("PrimaryKey")) { ser.AddStringProp("primaryKey", _primaryKey); }
            // Unlike the other collections, ColumnList is written as-is, with no conversion step.
            if (IsPropDirty("ColumnList"))
            {
                var list = _columnList;
                ser.AddCollectionProp("columnList", list);
            }

            if (IsPropDirty("DragGhostCustomTemplateRef")) { ser.AddStringProp("dragGhostCustomTemplateRef", _dragGhostCustomTemplateRef); }
            if (IsPropDirty("RowEditTextTemplateRef")) { ser.AddStringProp("rowEditTextTemplateRef", _rowEditTextTemplateRef); }
            if (IsPropDirty("RowAddTextTemplateRef")) { ser.AddStringProp("rowAddTextTemplateRef", _rowAddTextTemplateRef); }
            if (IsPropDirty("RowEditActionsTemplateRef")) { ser.AddStringProp("rowEditActionsTemplateRef", _rowEditActionsTemplateRef); }
            if (IsPropDirty("RowExpandedIndicatorTemplateRef")) { ser.AddStringProp("rowExpandedIndicatorTemplateRef", _rowExpandedIndicatorTemplateRef); }
            if (IsPropDirty("RowCollapsedIndicatorTemplateRef")) { ser.AddStringProp("rowCollapsedIndicatorTemplateRef", _rowCollapsedIndicatorTemplateRef); }
            if (IsPropDirty("HeaderExpandedIndicatorTemplateRef")) { ser.AddStringProp("headerExpandedIndicatorTemplateRef", _headerExpandedIndicatorTemplateRef); }
            if (IsPropDirty("HeaderCollapsedIndicatorTemplateRef")) { ser.AddStringProp("headerCollapsedIndicatorTemplateRef", _headerCollapsedIndicatorTemplateRef); }
            if (IsPropDirty("ExcelStyleHeaderIconTemplateRef")) { ser.AddStringProp("excelStyleHeaderIconTemplateRef", _excelStyleHeaderIconTemplateRef); }
            if (IsPropDirty("SortAscendingHeaderIconTemplateRef")) { ser.AddStringProp("sortAscendingHeaderIconTemplateRef", _sortAscendingHeaderIconTemplateRef); }
            if (IsPropDirty("SortDescendingHeaderIconTemplateRef")) { ser.AddStringProp("sortDescendingHeaderIconTemplateRef", _sortDescendingHeaderIconTemplateRef); }
            if (IsPropDirty("SortHeaderIconTemplateRef")) { ser.AddStringProp("sortHeaderIconTemplateRef", _sortHeaderIconTemplateRef); }
            
            if (IsPropDirty("Toolbar"))
            {
                var list = _toolbar;
                // Toolbar and pagination lists get the same by-ref conversion as child layouts
                // before being written.
                GetSerializableToolbar(ref list);
                ser.AddCollectionProp("toolbar", list);
            }
            
            if (IsPropDirty("PaginationComponents"))
            {
                var list = _paginationComponents;
                GetSerializablePaginationComponents(ref list);
                ser.AddCollectionProp("paginationComponents", list);
            }
            
            if (IsPropDirty("ResourceStrings")) { ser.AddSerializableProp("resourceStrings", _resourceStrings); }
            // Enums go through AddEnumProp, so the client receives them in the form that helper
            // produces rather than as raw C# values.
            if (IsPropDirty("FilteringLogic")) { ser.AddEnumProp("filteringLogic", _filteringLogic); }
            if (IsPropDirty("FilteringExpressionsTree")) { ser.AddSerializableProp("filteringExpressionsTree", _filteringExpressionsTree); }
            if (IsPropDirty("AdvancedFilteringExpressionsTree")) { ser.AddSerializableProp("advancedFilteringExpressionsTree", _advancedFilteringExpressionsTree); }
            if (IsPropDirty("Locale")) { ser.AddStringProp("locale", _locale); }
            if (IsPropDirty("PagingMode")) { ser.AddEnumProp("pagingMode", _pagingMode); }
            if (IsPropDirty("HideRowSelectors")) { ser.AddBooleanProp("hideRowSelectors", _hideRowSelectors); }
            if (IsPropDirty("RowDraggable")) { ser.AddBooleanProp("rowDraggable", _rowDraggable); }
            if (IsPropDirty("ValidationTrigger")) { ser.AddEnumProp("validationTrigger", _validationTrigger); }
            if (IsPropDirty("RowEditable")) { ser.AddBooleanProp("rowEditable", _rowEditable); }
            if (IsPropDirty("Height")) { ser.AddStringProp("height", _height); }
            if (IsPropDirty("Width")) { ser.AddStringProp("width", _width); }
            if (IsPropDirty("RowHeight")) { ser.AddNumberProp("rowHeight", _rowHeight); }
            if (IsPropDirty("ColumnWidth")) { ser.AddStringProp("columnWidth", _columnWidth); }
            if (IsPropDirty("EmptyGridMessage")) { ser.AddStringProp("emptyGridMessage", _emptyGridMessage); }
            if (IsPropDirty("IsLoading")) { ser.AddBooleanProp("isLoading", _isLoading); }
            if (IsPropDirty("ShouldGenerate")) { ser.AddBooleanProp("shouldGenerate", _shouldGenerate); }
            if (IsPropDirty("EmptyFilteredGridMessage")) { ser.AddStringProp("emptyFilteredGridMessage", _emptyFilteredGridMessage); }
            if (IsPropDirty("Pinning")) { ser.AddSerializableProp("pinning", _pinning); }
            if (IsPropDirty("AllowFiltering")) { ser.AddBooleanProp("allowFiltering", _allowFiltering); }
            if (IsPropDirty("AllowAdvancedFiltering")) { ser.AddBooleanProp("allowAdvancedFiltering", _allowAdvancedFiltering); }
            if (IsPropDirty("FilterMode")) { ser.AddEnumProp("filterMode", _filterMode); }
            if (IsPropDirty("SummaryPosition")) { ser.AddEnumProp("summaryPosition", _summaryPosition); }
            if (IsPropDirty("SummaryCalculationMode")) { ser.AddEnumProp("summaryCalculationMode", _summaryCalculationMode); }
            if (IsPropDirty("ShowSummaryOnCollapse")) { ser.AddBooleanProp("showSummaryOnCollapse", _showSummaryOnCollapse); }
            if (IsPropDirty("FilterStrategy")) { ser.AddSerializableProp("filterStrategy", _filterStrategy); }
            if (IsPropDirty("SortStrategy")) { ser.AddSerializableProp("sortStrategy", _sortStrategy); }
            if (IsPropDirty("SortingOptions")) { ser.AddSerializableProp("sortingOptions", _sortingOptions); }
            // Selected rows are sent as a plain array.
            if (IsPropDirty("SelectedRows")) { ser.AddArrayProp("selectedRows", _selectedRows); }
            if (IsPropDirty("HeadSelectorTemplateRef")) { ser.AddStringProp("headSelectorTemplateRef", _headSelectorTemplateRef); }
            if (IsPropDirty("RowSelectorTemplateRef")) { ser.AddStringProp("rowSelectorTemplateRef", _rowSelectorTemplateRef); }
            if (IsPropDirty("DragIndicatorIconTemplateRef")) { ser.AddStringProp("dragIndicatorIconTemplateRef", _dragIndicatorIconTemplateRef); }
            // Sorting expressions are written element by element as IgbSortingExpression.
            if (IsPropDirty("SortingExpressions")) { ser.AddSerializableArrayProp<global::FenvaVan.Blazor.Controls.IgbSortingExpression>("sortingExpressions", _sortingExpressions); }
            if (IsPropDirty("CellSelection")) { ser.AddEnumProp("cellSelection", _cellSelection); }
            if (IsPropDirty("RowSelection")) { ser.AddEnumProp("rowSelection", _rowSelection); }
            if (IsPropDirty("ColumnSelection")) { ser.AddEnumProp("columnSelection", _columnSelection); }
            if (IsPropDirty("TotalRecords")) { ser.AddNumberProp("totalRecords", _totalRecords); }
            if (IsPropDirty("SelectRowOnClick")) { ser.AddBooleanProp("selectRowOnClick", _selectRowOnClick); }
            // Event hook refs from here on hold either a client script name or an "event:::"
            // marker. A cleared hook is still written when dirty, with a null value.
            if (IsPropDirty("GridCreatedRef")) { ser.AddStringProp("gridCreatedRef", _gridCreatedRef); }
            if (IsPropDirty("GridInitializedRef")) { ser.AddStringProp("gridInitializedRef", _gridInitializedRef); }
            if (IsPropDirty("DataPreLoadRef")) { ser.AddStringProp("dataPreLoadRef", _dataPreLoadRef); }
            if (IsPropDirty("FilteringExpressionsTreeChangeRef")) { ser.AddStringProp("filteringExpressionsTreeChangeRef", _filteringExpressionsTreeChangeRef); }
            if (IsPropDirty("AdvancedFilteringExpressionsTreeChangeRef")) { ser.AddStringProp("advancedFilteringExpressionsTreeChangeRef", _advancedFilteringExpressionsTreeChangeRef); }
            if (IsPropDirty("GridScrollRef")) { ser.AddStringProp("gridScrollRef", _gridScrollRef); }
            if (IsPropDirty("CellClickRef")) { ser.AddStringProp("cellClickRef", _cellClickRef); }
            if (IsPropDirty("RowClickRef")) { ser.AddStringProp("rowClickRef", _rowClickRef); }
            if (IsPropDirty("FormGroupCreatedRef")) { ser.AddStringProp("formGroupCreatedRef", _formGroupCreatedRef); }
            if (IsPropDirty("ValidationStatusChangeRef")) { ser.AddStringProp("validationStatusChangeRef", _validationStatusChangeRef); }
            if (IsPropDirty("SelectedRef")) { ser.AddStringProp("selectedRef", _selectedRef); }
            if (IsPropDirty("RowSelectionChangingRef")) { ser.AddStringProp("rowSelectionChangingRef", _rowSelectionChangingRef); }
            if (IsPropDirty("ColumnSelectionChangingRef")) { ser.AddStringProp("columnSelectionChangingRef", _columnSelectionChangingRef); }
            if (IsPropDirty("ColumnPinRef")) { ser.AddStringProp("columnPinRef", _columnPinRef); }
            if (IsPropDirty("ColumnPinnedRef")) { ser.AddStringProp("columnPinnedRef", _columnPinnedRef); }
            if (IsPropDirty("CellEditEnterRef")) { ser.AddStringProp("cellEditEnterRef", _cellEditEnterRef); }
            if (IsPropDirty("CellEditExitRef")) { ser.AddStringProp("cellEditExitRef", _cellEditExitRef); }
            if (IsPropDirty("CellEditRef")) { ser.AddStringProp("cellEditRef", _cellEditRef); }
            if (IsPropDirty("RowEditEnterRef")) { ser.AddStringProp("rowEditEnterRef", _rowEditEnterRef); }
            if (IsPropDirty("RowEditRef")) { ser.AddStringProp("rowEditRef", _rowEditRef); }
            if (IsPropDirty("RowEditDoneRef")) { ser.AddStringProp("rowEditDoneRef", _rowEditDoneRef); }
            if (IsPropDirty("RowEditExitRef")) { ser.AddStringProp("rowEditExitRef", _rowEditExitRef); }
            if (IsPropDirty("ColumnInitRef")) { ser.AddStringProp("columnInitRef", _columnInitRef); }
            if (IsPropDirty("ColumnsAutogeneratedRef")) { ser.AddStringProp("columnsAutogeneratedRef", _columnsAutogeneratedRef); }
            if (IsPropDirty("SortingRef")) { ser.AddStringProp("sortingRef", _sortingRef); }
            if (IsPropDirty("SortingDoneRef")) { ser.AddStringProp("sortingDoneRef", _sortingDoneRef); }
            if (IsPropDirty("FilteringRef")) { ser.AddStringProp("filteringRef", _filteringRef); }
            if (IsPropDirty("FilteringDoneRef")) { ser.AddStringProp("filteringDoneRef", _filteringDoneRef); }
            if (IsPropDirty("RowDeleteRef")) { ser.AddStringProp("rowDeleteRef", _rowDeleteRef); }
            if (IsPropDirty("RowAddRef")) { ser.AddStringProp("rowAddRef", _rowAddRef); }
            if (IsPropDirty("ColumnResizedRef")) { ser.AddStringProp("columnResizedRef", _columnResizedRef); }
            if (IsPropDirty("ContextMenuRef")) { ser.AddStringProp("contextMenuRef", _contextMenuRef); }
            if (IsPropDirty("DoubleClickRef")) { ser.AddStringProp("doubleClickRef", _doubleClickRef); }
            if (IsPropDirty("ColumnVisibilityChangingRef")) { ser.AddStringProp("columnVisibilityChangingRef", _columnVisibilityChangingRef); }
            if (IsPropDirty("ColumnVisibilityChangedRef")) { ser.AddStringProp("columnVisibilityChangedRef", _columnVisibilityChangedRef); }
            if (IsPropDirty("ColumnMovingStartRef")) { ser.AddStringProp("columnMovingStartRef", _columnMovingStartRef); }
            if (IsPropDirty("ColumnMovingRef")) { ser.AddStringProp("columnMovingRef", _columnMovingRef); }
            if (IsPropDirty("ColumnMovingEndRef")) { ser.AddStringProp("columnMovingEndRef", _columnMovingEndRef); }
            if (IsPropDirty("GridKeydownRef")) { ser.AddStringProp("gridKeydownRef", _gridKeydownRef); }
            if (IsPropDirty("RowDragStartRef")) { ser.AddStringProp("rowDragStartRef", _rowDragStartRef); }
            if (IsPropDirty("RowDragEndRef")) { ser.AddStringProp("rowDragEndRef", _rowDragEndRef); }
            if (IsPropDirty("GridCopyRef")) { ser.AddStringProp("gridCopyRef", _gridCopyRef); }
            if (IsPropDirty("SelectedRowsChangeRef")) { ser.AddStringProp("selectedRowsChangeRef", _selectedRowsChangeRef); }
            if (IsPropDirty("RowToggleRef")) { ser.AddStringProp("rowToggleRef", _rowToggleRef); }
            if (IsPropDirty("RowPinningRef")) { ser.AddStringProp("rowPinningRef", _rowPinningRef); }
            if (IsPropDirty("RowPinnedRef")) { ser.AddStringProp("rowPinnedRef", _rowPinnedRef); }
            if (IsPropDirty("ActiveNodeChangeRef")) { ser.AddStringProp("activeNodeChangeRef", _activeNodeChangeRef); }
            if (IsPropDirty("SortingExpressionsChangeRef")) { ser.AddStringProp("sortingExpressionsChangeRef", _sortingExpressionsChangeRef); }
            if (IsPropDirty("ToolbarExportingRef")) { ser.AddStringProp("toolbarExportingRef", _toolbarExportingRef); }
            if (IsPropDirty("RangeSelectedRef")) { ser.AddStringProp("rangeSelectedRef", _rangeSelectedRef); }
            // These three refs are filled only by the Rendered, DataChanging and DataChanged
            // setters and by their *Script counterparts above.
            if (IsPropDirty("RenderedRef")) { ser.AddStringProp("renderedRef", _renderedRef); }
            if (IsPropDirty("DataChangingRef")) { ser.AddStringProp("dataChangingRef", _dataChangingRef); }
            if (IsPropDirty("DataChangedRef")) { ser.AddStringProp("dataChangedRef", _dataChangedRef); }
    }
}
}
