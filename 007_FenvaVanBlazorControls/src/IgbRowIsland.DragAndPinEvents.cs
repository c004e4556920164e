using System;
using Microsoft.AspNetCore.Components;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A row island is a nested grid within a grid.
    /// </summary>
    public partial class IgbRowIsland: BaseRendererElement, IDisposable
    {
        [Parameter]
        public EventCallback<IgbRowDragStartEventArgs> RowDragStart {
            // The backing field is nullable, so both "never set" and "cleared" read back as Empty.
            get {
                if (!_rowDragStart.HasValue)
                    return EventCallback<IgbRowDragStartEventArgs>.Empty;
                return _rowDragStart.Value;
            }
             set  {
                // Assigning Empty unbinds: the field is cleared, the handler is removed and a null
                // ref is passed.
                if (!value.Equals(EventCallback<IgbRowDragStartEventArgs>.Empty)) {
                    // A callback equal to the one already held returns here, so re-rendering with
                    // the same delegate does not register the handler again or mark the ref dirty.
                    // Every event on this element passes the same eventCallbacksCache.
                    if (CompareEventCallbacks<EventCallback<IgbRowDragStartEventArgs>?>(value, _rowDragStart, ref eventCallbacksCache)) return;
                    _rowDragStart = value;
                    // The lambda adds nothing for this event, unlike SelectedRowsChange, which
                    // also syncs SelectedRows.
                    this.SetHandler(Name, "RowDragStart", value, (IgbRowDragStartEventArgs args) => {  });
                    // Binds the ref as "event:::RowDragStart". The change callback stores the
                    // resolved ref in _rowDragStartRef and marks RowDragStartRef dirty.
                    OnRefChanged("RowDragStart", null, "event:::RowDragStart", true, false, (refName, oldValue, newValue) => { this._rowDragStartRef = refName; MarkPropDirty("RowDragStartRef"); });
                } else {
                    _rowDragStart = null;
                    this.SetHandler<IgbRowDragStartEventArgs>(Name, "RowDragStart", null);
                    // Unbinding also clears _rowDragStartRef, so no stale ref stays marked.
                    OnRefChanged("RowDragStart", null, null, true, false, (refName, oldValue, newValue) => { this._rowDragStartRef = null; MarkPropDirty("RowDragStartRef"); });
                }
            }
        }



        /// <summary>
        /// The script string is passed to OnRefChanged under the same "RowDragEnd" key that the
        /// RowDragEnd callback uses, and both write _rowDragEndRef.
        /// </summary>
        [Parameter]
        public string RowDragEndScript {
            get {
                return _rowDragEndScript;
            }
            set {
                OnRefChanged("RowDragEnd", null, value, true, false, (refName, oldValue, newValue) => { this._rowDragEndRef = refName; MarkPropDirty("RowDragEndRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart: Empty unbinds, and an equal callback is
        /// ignored.
        /// </summary>
        [Parameter]
        public EventCallback<IgbRowDragEndEventArgs> RowDragEnd {
            get {
                if (!_rowDragEnd.HasValue)
                    return EventCallback<IgbRowDragEndEventArgs>.Empty;
                return _rowDragEnd.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbRowDragEndEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbRowDragEndEventArgs>?>(value, _rowDragEnd, ref eventCallbacksCache)) return;
                    _rowDragEnd = value;
                    this.SetHandler(Name, "RowDragEnd", value, (IgbRowDragEndEventArgs args) => {  });
                    // Uses the same key as RowDragEndScript, but the ref value is
                    // "event:::RowDragEnd" rather than the script string.
                    OnRefChanged("RowDragEnd", null, "event:::RowDragEnd", true, false, (refName, oldValue, newValue) => { this._rowDragEndRef = refName; MarkPropDirty("RowDragEndRef"); });
                } else {
                    _rowDragEnd = null;
                    this.SetHandler<IgbRowDragEndEventArgs>(Name, "RowDragEnd", null);
                    OnRefChanged("RowDragEnd", null, null, true, false, (refName, oldValue, newValue) => { this._rowDragEndRef = null; MarkPropDirty("RowDragEndRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "GridCopy" key and _gridCopyRef with the GridCopy callback.
        /// </summary>
        [Parameter]
        public string GridCopyScript {
            get {
                return _gridCopyScript;
            }
            set {
                OnRefChanged("GridCopy", null, value, true, false, (refName, oldValue, newValue) => { this._gridCopyRef = refName; MarkPropDirty("GridCopyRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridClipboardEventEventArgs> GridCopy {
            get {
                if (!_gridCopy.HasValue)
                    return EventCallback<IgbGridClipboardEventEventArgs>.Empty;
                return _gridCopy.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbGridClipboardEventEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbGridClipboardEventEventArgs>?>(value, _gridCopy, ref eventCallbacksCache)) return;
                    _gridCopy = value;
                    this.SetHandler(Name, "GridCopy", value, (IgbGridClipboardEventEventArgs args) => {  });
                    OnRefChanged("GridCopy", null, "event:::GridCopy", true, false, (refName, oldValue, newValue) => { this._gridCopyRef = refName; MarkPropDirty("GridCopyRef"); });
                } else {
                    _gridCopy = null;
                    this.SetHandler<IgbGridClipboardEventEventArgs>(Name, "GridCopy", null);
                    OnRefChanged("GridCopy", null, null, true, false, (refName, oldValue, newValue) => { this._gridCopyRef = null; MarkPropDirty("GridCopyRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "SelectedRowsChange" key and _selectedRowsChangeRef with the
        /// SelectedRowsChange callback.
        /// </summary>
        [Parameter]
        public string SelectedRowsChangeScript {
            get {
                return _selectedRowsChangeScript;
            }
            set {
                OnRefChanged("SelectedRowsChange", null, value, true, false, (refName, oldValue, newValue) => { this._selectedRowsChangeRef = refName; MarkPropDirty("SelectedRowsChangeRef"); });
            }
        }



        /// <summary>
        /// Unlike the other events, binding this callback also keeps SelectedRows in step with the
        /// grid and raises SelectedRowsChanged.
        /// </summary>
        [Parameter]
        public EventCallback<IgbComponentArrayDataValueChangedEventArgs> SelectedRowsChange {
            get {
                if (!_selectedRowsChange.HasValue)
                    return EventCallback<IgbComponentArrayDataValueChangedEventArgs>.Empty;
                return _selectedRowsChange.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbComponentArrayDataValueChangedEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbComponentArrayDataValueChangedEventArgs>?>(value, _selectedRowsChange, ref eventCallbacksCache)) return;
                    _selectedRowsChange = value;
                    // Copies the new selection into SelectedRows before anyone is told. With
                    // direct rendering the value goes through the SelectedRows property; otherwise
                    // only the backing field is written. SelectedRowsChanged is invoked only when
                    // bound. Its task is checked right after the call, so only a failure that has
                    // already happened by then is rethrown; a handler that fails later is not seen
                    // here.
                    this.SetHandler(Name, "SelectedRowsChange", value, (IgbComponentArrayDataValueChangedEventArgs args) => { var named_detailValue = DowncastArray<object>(args.Detail); if (UseDirectRender) { SelectedRows = named_detailValue; } else { _selectedRows = named_detailValue;} OnPropertyPropagatedOut(Name, "SelectedRows"); if (!EventCallback<object[]>.Empty.Equals(SelectedRowsChanged)) { var task = SelectedRowsChanged.InvokeAsync(named_detailValue); if (task.Exception != null) throw task.Exception; } });
                    OnRefChanged("SelectedRowsChange", null, "event:::SelectedRowsChange", true, false, (refName, oldValue, newValue) => { this._selectedRowsChangeRef = refName; MarkPropDirty("SelectedRowsChangeRef"); });
                } else {
                    // Once unbound, selections from the grid no longer update SelectedRows here
                    // unless EnsureSelectedRowsChangeHandled registers a handler again.
                    _selectedRowsChange = null;
                    this.SetHandler<IgbComponentArrayDataValueChangedEventArgs>(Name, "SelectedRowsChange", null);
                    OnRefChanged("SelectedRowsChange", null, null, true, false, (refName, oldValue, newValue) => { this._selectedRowsChangeRef = null; MarkPropDirty("SelectedRowsChangeRef"); });
                }
            }
        }

        /// <summary>
        /// Makes sure a selection handler is registered even when the host bound no
        /// SelectedRowsChange callback, so selections made in the grid still reach SelectedRows and
        /// SelectedRowsChanged. Does nothing when a callback is already bound.
        /// </summary>
        internal void EnsureSelectedRowsChangeHandled()
        {
            if (EventCallback<IgbComponentArrayDataValueChangedEventArgs>.Empty.Equals(SelectedRowsChange))
            {
                // Assigning through the property runs the setter, which registers the selection
                // handler and the event ref for a callback that does nothing itself.
                SelectedRowsChange = new EventCallback<IgbComponentArrayDataValueChangedEventArgs>(null, new Action<IgbComponentArrayDataValueChangedEventArgs>((IgbComponentArrayDataValueChangedEventArgs e) => { }));
                // Only the backing field is cleared afterwards, so the getter still returns Empty
                // and the host sees no callback of its own, while the handler registered above
                // stays in place.
                _selectedRowsChange = null;
            }
        }


        /// <summary>
        /// Shares the "RowToggle" key and _rowToggleRef with the RowToggle callback.
        /// </summary>
        [Parameter]
        public string RowToggleScript {
            get {
                return _rowToggleScript;
            }
            set {
                OnRefChanged("RowToggle", null, value, true, false, (refName, oldValue, newValue) => { this._rowToggleRef = refName; MarkPropDirty("RowToggleRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbRowToggleEventArgs> RowToggle {
            get {
                if (!_rowToggle.HasValue)
                    return EventCallback<IgbRowToggleEventArgs>.Empty;
                return _rowToggle.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbRowToggleEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbRowToggleEventArgs>?>(value, _rowToggle, ref eventCallbacksCache)) return;
                    _rowToggle = value;
                    this.SetHandler(Name, "RowToggle", value, (IgbRowToggleEventArgs args) => {  });
                    OnRefChanged("RowToggle", null, "event:::RowToggle", true, false, (refName, oldValue, newValue) => { this._rowToggleRef = refName; MarkPropDirty("RowToggleRef"); });
                } else {
                    _rowToggle = null;
                    this.SetHandler<IgbRowToggleEventArgs>(Name, "RowToggle", null);
                    OnRefChanged("RowToggle", null, null, true, false, (refName, oldValue, newValue) => { this._rowToggleRef = null; MarkPropDirty("RowToggleRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "RowPinning" key and _rowPinningRef with the RowPinning callback.
        /// </summary>
        [Parameter]
        public string RowPinningScript {
            get {
                return _rowPinningScript;
            }
            set {
                OnRefChanged("RowPinning", null, value, true, false, (refName, oldValue, newValue) => { this._rowPinningRef = refName; MarkPropDirty("RowPinningRef"); });
            }
        }



        /// <summary>
        /// Uses the same argument type as RowPinned but a separate key, field and ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPinRowEventArgs> RowPinning {
            get {
                if (!_rowPinning.HasValue)
                    return EventCallback<IgbPinRowEventArgs>.Empty;
                return _rowPinning.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbPinRowEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbPinRowEventArgs>?>(value, _rowPinning, ref eventCallbacksCache)) return;
                    _rowPinning = value;
                    this.SetHandler(Name, "RowPinning", value, (IgbPinRowEventArgs args) => {  });
                    OnRefChanged("RowPinning", null, "event:::RowPinning", true, false, (refName, oldValue, newValue) => { this._rowPinningRef = refName; MarkPropDirty("RowPinningRef"); });
                } else {
                    _rowPinning = null;
                    this.SetHandler<IgbPinRowEventArgs>(Name, "RowPinning", null);
                    OnRefChanged("RowPinning", null, null, true, false, (refName, oldValue, newValue) => { this._rowPinningRef = null; MarkPropDirty("RowPinningRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "RowPinned" key and _rowPinnedRef with the RowPinned callback.
        /// </summary>
        [Parameter]
        public string RowPinnedScript {
            get {
                return _rowPinnedScript;
            }
            set {
                OnRefChanged("RowPinned", null, value, true, false, (refName, oldValue, newValue) => { this._rowPinnedRef = refName; MarkPropDirty("RowPinnedRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPinRowEventArgs> RowPinned {
            get {
                if (!_rowPinned.HasValue)
                    return EventCallback<IgbPinRowEventArgs>.Empty;
                return _rowPinned.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbPinRowEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbPinRowEventArgs>?>(value, _rowPinned, ref eventCallbacksCache)) return;
                    _rowPinned = value;
                    this.SetHandler(Name, "RowPinned", value, (IgbPinRowEventArgs args) => {  });
                    OnRefChanged("RowPinned", null, "event:::RowPinned", true, false, (refName, oldValue, newValue) => { this._rowPinnedRef = refName; MarkPropDirty("RowPinnedRef"); });
                } else {
                    _rowPinned = null;
                    this.SetHandler<IgbPinRowEventArgs>(Name, "RowPinned", null);
                    OnRefChanged("RowPinned", null, null, true, false, (refName, oldValue, newValue) => { this._rowPinnedRef = null; MarkPropDirty("RowPinnedRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "ActiveNodeChange" key and _activeNodeChangeRef with the ActiveNodeChange
        /// callback.
        /// </summary>
        [Parameter]
        public string ActiveNodeChangeScript {
            get {
                return _activeNodeChangeScript;
            }
            set {
                OnRefChanged("ActiveNodeChange", null, value, true, false, (refName, oldValue, newValue) => { this._activeNodeChangeRef = refName; MarkPropDirty("ActiveNodeChangeRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbActiveNodeChangeEventArgs> ActiveNodeChange {
            get {
                if (!_activeNodeChange.HasValue)
                    return EventCallback<IgbActiveNodeChangeEventArgs>.Empty;
                return _activeNodeChange.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbActiveNodeChangeEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbActiveNodeChangeEventArgs>?>(value, _activeNodeChange, ref eventCallbacksCache)) return;
                    _activeNodeChange = value;
                    this.SetHandler(Name, "ActiveNodeChange", value, (IgbActiveNodeChangeEventArgs args) => {  });
                    OnRefChanged("ActiveNodeChange", null, "event:::ActiveNodeChange", true, false, (refName, oldValue, newValue) => { this._activeNodeChangeRef = refName; MarkPropDirty("ActiveNodeChangeRef"); });
                } else {
                    _activeNodeChange = null;
                    this.SetHandler<IgbActiveNodeChangeEventArgs>(Name, "ActiveNodeChange", null);
                    OnRefChanged("ActiveNodeChange", null, null, true, false, (refName, oldValue, newValue) => { this._activeNodeChangeRef = null; MarkPropDirty("ActiveNodeChangeRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "SortingExpressionsChange" key and _sortingExpressionsChangeRef with the
        /// SortingExpressionsChange callback.
        /// </summary>
        [Parameter]
        public string SortingExpressionsChangeScript {
            get {
                return _sortingExpressionsChangeScript;
            }
            set {
                OnRefChanged("SortingExpressionsChange", null, value, true, false, (refName, oldValue, newValue) => { this._sortingExpressionsChangeRef = refName; MarkPropDirty("SortingExpressionsChangeRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbSortingExpressionEventArgs> SortingExpressionsChange {
            get {
                if (!_sortingExpressionsChange.HasValue)
                    return EventCallback<IgbSortingExpressionEventArgs>.Empty;
                return _sortingExpressionsChange.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbSortingExpressionEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbSortingExpressionEventArgs>?>(value, _sortingExpressionsChange, ref eventCallbacksCache)) return;
                    _sortingExpressionsChange = value;
                    this.SetHandler(Name, "SortingExpressionsChange", value, (IgbSortingExpressionEventArgs args) => {  });
                    OnRefChanged("SortingExpressionsChange", null, "event:::SortingExpressionsChange", true, false, (refName, oldValue, newValue) => { this._sortingExpressionsChangeRef = refName; MarkPropDirty("SortingExpressionsChangeRef"); });
                } else {
                    _sortingExpressionsChange = null;
                    this.SetHandler<IgbSortingExpressionEventArgs>(Name, "SortingExpressionsChange", null);
                    OnRefChanged("SortingExpressionsChange", null, null, true, false, (refName, oldValue, newValue) => { this._sortingExpressionsChangeRef = null; MarkPropDirty("SortingExpressionsChangeRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "ToolbarExporting" key and _toolbarExportingRef with the ToolbarExporting
        /// callback.
        /// </summary>
        [Parameter]
        public string ToolbarExportingScript {
            get {
                return _toolbarExportingScript;
            }
            set {
                OnRefChanged("ToolbarExporting", null, value, true, false, (refName, oldValue, newValue) => { this._toolbarExportingRef = refName; MarkPropDirty("ToolbarExportingRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridToolbarExportEventArgs> ToolbarExporting {
            get {
                if (!_toolbarExporting.HasValue)
                    return EventCallback<IgbGridToolbarExportEventArgs>.Empty;
                return _toolbarExporting.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbGridToolbarExportEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbGridToolbarExportEventArgs>?>(value, _toolbarExporting, ref eventCallbacksCache)) return;
                    _toolbarExporting = value;
                    this.SetHandler(Name, "ToolbarExporting", value, (IgbGridToolbarExportEventArgs args) => {  });
                    OnRefChanged("ToolbarExporting", null, "event:::ToolbarExporting", true, false, (refName, oldValue, newValue) => { this._toolbarExportingRef = refName; MarkPropDirty("ToolbarExportingRef"); });
                } else {
                    _toolbarExporting = null;
                    this.SetHandler<IgbGridToolbarExportEventArgs>(Name, "ToolbarExporting", null);
                    OnRefChanged("ToolbarExporting", null, null, true, false, (refName, oldValue, newValue) => { this._toolbarExportingRef = null; MarkPropDirty("ToolbarExportingRef"); });
                }
            }
        }



        /// <summary>
        /// Shares the "RangeSelected" key and _rangeSelectedRef with the RangeSelected callback.
        /// </summary>
        [Parameter]
        public string RangeSelectedScript {
            get {
                return _rangeSelectedScript;
            }
            set {
                OnRefChanged("RangeSelected", null, value, true, false, (refName, oldValue, newValue) => { this._rangeSelectedRef = refName; MarkPropDirty("RangeSelectedRef"); });
            }
        }



        /// <summary>
        /// Follows the same binding rules as RowDragStart.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridSelectionRangeEventArgs> RangeSelected {
            get {
                if (!_rangeSelected.HasValue)
                    return EventCallback<IgbGridSelectionRangeEventArgs>.Empty;
                return _rangeSelected.Value;
            }
             set  {
                if (!value.Equals(EventCallback<IgbGridSelectionRangeEventArgs>.Empty)) {
                    if (CompareEventCallbacks<EventCallback<IgbGridSelectionRangeEventArgs>?>(value, _rangeSelected, ref eventCallbacksCache)) return;
                    _rangeSelected = value;
                    this.SetHandler(Name, "RangeSelected", value, (IgbGridSelectionRangeEventArgs args) => {  });
                    OnRefChanged("RangeSelected", null, "event:::RangeSelected", true, false, (refName, oldValue, newValue) => { this._rangeSelectedRef = refName; MarkPropDirty("RangeSelectedRef"); });
                } else {
                    _rangeSelected = null;
                    this.SetHandler<IgbGridSelectionRangeEventArgs>(Name, "RangeSelected", null);
                    OnRefChanged("RangeSelected", null, null, true, false, (refName, oldValue, newValue) => { this._rangeSelectedRef = null; MarkPropDirty("RangeSelectedRef"); });
                }
            }
        }



        /// <summary>
        /// The string is passed as the ref under the "Rendered" key, and the change callback stores
        /// it in _renderedRef.
        /// </summary>
        [Parameter]
        public string RenderedScript {
            get {
                return _renderedScript;
            }
            set {
                OnRefChanged("Rendered", null, value, true, false, (refName, oldValue, newValue) => { this._renderedRef = refName; MarkPropDirty("RenderedRef"); });
            }
        }
    }
}
