namespace FenvaVan.Blazor.Controls
{
    using System;
    using Microsoft.AspNetCore.Components;

    public partial class IgbGridBaseDirective
    {
        /// <summary>
        /// Raised on row toggle. The setter keeps three things in step: the stored callback, the
        /// handler registered under the event name, and the ref tracked as RowToggleRef. The
        /// callback properties below repeat these steps for their own event.
        /// </summary>
        [Parameter]
        public EventCallback<IgbRowToggleEventArgs> RowToggle
        {
            // A callback that was never assigned and one that was cleared both leave the field
            // null, so both read back as Empty.
            get { return _rowToggle.HasValue ? _rowToggle.Value : EventCallback<IgbRowToggleEventArgs>.Empty; }
            set
            {
                // Assigning Empty removes the handler. The stored callback, the registered handler
                // and the ref are all cleared, and the ref is marked dirty so the cleared state
                // goes out on the next serialization. This branch runs before the comparison, so a
                // clear is never skipped as unchanged.
                if (value.Equals(EventCallback<IgbRowToggleEventArgs>.Empty))
                {
                    _rowToggle = null;
                    SetHandler<IgbRowToggleEventArgs>(Name, "RowToggle", null, null);
                    OnRefChanged("RowToggle", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _rowToggleRef = null;
                        MarkPropDirty("RowToggleRef");
                    });
                    return;
                }
                // Blazor assigns parameters again on every parent render. When
                // CompareEventCallbacks reports the callback unchanged, the setter returns before
                // anything is re-registered, so no ref is marked dirty and nothing is serialized
                // again. Every event property here passes the same eventCallbacksCache by ref.
                if (CompareEventCallbacks(value, _rowToggle, ref eventCallbacksCache)) return;
                _rowToggle = value;
                SetHandler<IgbRowToggleEventArgs>(Name, "RowToggle", value, (args) => { });
                // For a bound callback the ref is the event name behind the "event:::" prefix,
                // while RowToggle's script counterpart would pass its string as given. The
                // callback stores the ref name OnRefChanged reports and flags it dirty.
                OnRefChanged("RowToggle", null, "event:::RowToggle", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rowToggleRef = refName;
                    MarkPropDirty("RowToggleRef");
                });
            }
        }

        [Parameter]
        public string RowPinningScript
        {
            get { return _rowPinningScript; }
            set
            {
                // The script string is handed to OnRefChanged as the new ref. This callback and
                // the one in RowPinning both write _rowPinningRef and mark RowPinningRef dirty, so
                // the script and the bound callback share one ref slot.
                OnRefChanged("RowPinning", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rowPinningRef = refName;
                    MarkPropDirty("RowPinningRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with RowPinningRef as the ref. It shares that ref with
        /// RowPinningScript.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPinRowEventArgs> RowPinning
        {
            get { return _rowPinning.HasValue ? _rowPinning.Value : EventCallback<IgbPinRowEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbPinRowEventArgs>.Empty))
                {
                    _rowPinning = null;
                    SetHandler<IgbPinRowEventArgs>(Name, "RowPinning", null, null);
                    OnRefChanged("RowPinning", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _rowPinningRef = null;
                        MarkPropDirty("RowPinningRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _rowPinning, ref eventCallbacksCache)) return;
                _rowPinning = value;
                SetHandler<IgbPinRowEventArgs>(Name, "RowPinning", value, (args) => { });
                OnRefChanged("RowPinning", null, "event:::RowPinning", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rowPinningRef = refName;
                    MarkPropDirty("RowPinningRef");
                });
            }
        }

        /// <summary>
        /// Like RowPinningScript, the string becomes the ref for RowPinned and is shared with the
        /// bound RowPinned callback.
        /// </summary>
        [Parameter]
        public string RowPinnedScript
        {
            get { return _rowPinnedScript; }
            set
            {
                OnRefChanged("RowPinned", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rowPinnedRef = refName;
                    MarkPropDirty("RowPinnedRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with RowPinnedRef as the ref. It shares that ref with
        /// RowPinnedScript.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPinRowEventArgs> RowPinned
        {
            get { return _rowPinned.HasValue ? _rowPinned.Value : EventCallback<IgbPinRowEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbPinRowEventArgs>.Empty))
                {
                    _rowPinned = null;
                    SetHandler<IgbPinRowEventArgs>(Name, "RowPinned", null, null);
                    OnRefChanged("RowPinned", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _rowPinnedRef = null;
                        MarkPropDirty("RowPinnedRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _rowPinned, ref eventCallbacksCache)) return;
                _rowPinned = value;
                SetHandler<IgbPinRowEventArgs>(Name, "RowPinned", value, (args) => { });
                OnRefChanged("RowPinned", null, "event:::RowPinned", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rowPinnedRef = refName;
                    MarkPropDirty("RowPinnedRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the ActiveNodeChange ref, shared with the bound ActiveNodeChange
        /// callback.
        /// </summary>
        [Parameter]
        public string ActiveNodeChangeScript
        {
            get { return _activeNodeChangeScript; }
            set
            {
                OnRefChanged("ActiveNodeChange", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _activeNodeChangeRef = refName;
                    MarkPropDirty("ActiveNodeChangeRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, for the active node change event, with ActiveNodeChangeRef as
        /// the ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbActiveNodeChangeEventArgs> ActiveNodeChange
        {
            get { return _activeNodeChange.HasValue ? _activeNodeChange.Value : EventCallback<IgbActiveNodeChangeEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbActiveNodeChangeEventArgs>.Empty))
                {
                    _activeNodeChange = null;
                    SetHandler<IgbActiveNodeChangeEventArgs>(Name, "ActiveNodeChange", null, null);
                    OnRefChanged("ActiveNodeChange", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _activeNodeChangeRef = null;
                        MarkPropDirty("ActiveNodeChangeRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _activeNodeChange, ref eventCallbacksCache)) return;
                _activeNodeChange = value;
                SetHandler<IgbActiveNodeChangeEventArgs>(Name, "ActiveNodeChange", value, (args) => { });
                OnRefChanged("ActiveNodeChange", null, "event:::ActiveNodeChange", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _activeNodeChangeRef = refName;
                    MarkPropDirty("ActiveNodeChangeRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the SortingExpressionsChange ref, shared with the bound callback of
        /// that name.
        /// </summary>
        [Parameter]
        public string SortingExpressionsChangeScript
        {
            get { return _sortingExpressionsChangeScript; }
            set
            {
                OnRefChanged("SortingExpressionsChange", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _sortingExpressionsChangeRef = refName;
                    MarkPropDirty("SortingExpressionsChangeRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with SortingExpressionsChangeRef as the ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbSortingExpressionEventArgs> SortingExpressionsChange
        {
            get { return _sortingExpressionsChange.HasValue ? _sortingExpressionsChange.Value : EventCallback<IgbSortingExpressionEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbSortingExpressionEventArgs>.Empty))
                {
                    _sortingExpressionsChange = null;
                    SetHandler<IgbSortingExpressionEventArgs>(Name, "SortingExpressionsChange", null, null);
                    OnRefChanged("SortingExpressionsChange", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _sortingExpressionsChangeRef = null;
                        MarkPropDirty("SortingExpressionsChangeRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _sortingExpressionsChange, ref eventCallbacksCache)) return;
                _sortingExpressionsChange = value;
                SetHandler<IgbSortingExpressionEventArgs>(Name, "SortingExpressionsChange", value, (args) => { });
                OnRefChanged("SortingExpressionsChange", null, "event:::SortingExpressionsChange", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _sortingExpressionsChangeRef = refName;
                    MarkPropDirty("SortingExpressionsChangeRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the ToolbarExporting ref, shared with the bound ToolbarExporting
        /// callback.
        /// </summary>
        [Parameter]
        public string ToolbarExportingScript
        {
            get { return _toolbarExportingScript; }
            set
            {
                OnRefChanged("ToolbarExporting", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _toolbarExportingRef = refName;
                    MarkPropDirty("ToolbarExportingRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with ToolbarExportingRef as the ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridToolbarExportEventArgs> ToolbarExporting
        {
            get { return _toolbarExporting.HasValue ? _toolbarExporting.Value : EventCallback<IgbGridToolbarExportEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbGridToolbarExportEventArgs>.Empty))
                {
                    _toolbarExporting = null;
                    SetHandler<IgbGridToolbarExportEventArgs>(Name, "ToolbarExporting", null, null);
                    OnRefChanged("ToolbarExporting", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _toolbarExportingRef = null;
                        MarkPropDirty("ToolbarExportingRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _toolbarExporting, ref eventCallbacksCache)) return;
                _toolbarExporting = value;
                SetHandler<IgbGridToolbarExportEventArgs>(Name, "ToolbarExporting", value, (args) => { });
                OnRefChanged("ToolbarExporting", null, "event:::ToolbarExporting", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _toolbarExportingRef = refName;
                    MarkPropDirty("ToolbarExportingRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the RangeSelected ref, shared with the bound RangeSelected callback.
        /// </summary>
        [Parameter]
        public string RangeSelectedScript
        {
            get { return _rangeSelectedScript; }
            set
            {
                OnRefChanged("RangeSelected", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rangeSelectedRef = refName;
                    MarkPropDirty("RangeSelectedRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with RangeSelectedRef as the ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridSelectionRangeEventArgs> RangeSelected
        {
            get { return _rangeSelected.HasValue ? _rangeSelected.Value : EventCallback<IgbGridSelectionRangeEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbGridSelectionRangeEventArgs>.Empty))
                {
                    _rangeSelected = null;
                    SetHandler<IgbGridSelectionRangeEventArgs>(Name, "RangeSelected", null, null);
                    OnRefChanged("RangeSelected", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _rangeSelectedRef = null;
                        MarkPropDirty("RangeSelectedRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _rangeSelected, ref eventCallbacksCache)) return;
                _rangeSelected = value;
                SetHandler<IgbGridSelectionRangeEventArgs>(Name, "RangeSelected", value, (args) => { });
                OnRefChanged("RangeSelected", null, "event:::RangeSelected", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _rangeSelectedRef = refName;
                    MarkPropDirty("RangeSelectedRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the Rendered ref, shared with the bound Rendered callback.
        /// </summary>
        [Parameter]
        public string RenderedScript
        {
            get { return _renderedScript; }
            set
            {
                OnRefChanged("Rendered", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _renderedRef = refName;
                    MarkPropDirty("RenderedRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with RenderedRef as the ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbComponentBoolValueChangedEventArgs> Rendered
        {
            get { return _rendered.HasValue ? _rendered.Value : EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
                {
                    _rendered = null;
                    SetHandler<IgbComponentBoolValueChangedEventArgs>(Name, "Rendered", null, null);
                    OnRefChanged("Rendered", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _renderedRef = null;
                        MarkPropDirty("RenderedRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _rendered, ref eventCallbacksCache)) return;
                _rendered = value;
                SetHandler<IgbComponentBoolValueChangedEventArgs>(Name, "Rendered", value, (args) => { });
                OnRefChanged("Rendered", null, "event:::Rendered", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _renderedRef = refName;
                    MarkPropDirty("RenderedRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the DataChanging ref, shared with the bound DataChanging callback.
        /// </summary>
        [Parameter]
        public string DataChangingScript
        {
            get { return _dataChangingScript; }
            set
            {
                OnRefChanged("DataChanging", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _dataChangingRef = refName;
                    MarkPropDirty("DataChangingRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with DataChangingRef as the ref. Its argument type is the same
        /// as DataChanged's, but the two keep separate fields and refs.
        /// </summary>
        [Parameter]
        public EventCallback<IgbForOfDataChangeEventArgs> DataChanging
        {
            get { return _dataChanging.HasValue ? _dataChanging.Value : EventCallback<IgbForOfDataChangeEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbForOfDataChangeEventArgs>.Empty))
                {
                    _dataChanging = null;
                    SetHandler<IgbForOfDataChangeEventArgs>(Name, "DataChanging", null, null);
                    OnRefChanged("DataChanging", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _dataChangingRef = null;
                        MarkPropDirty("DataChangingRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _dataChanging, ref eventCallbacksCache)) return;
                _dataChanging = value;
                SetHandler<IgbForOfDataChangeEventArgs>(Name, "DataChanging", value, (args) => { });
                OnRefChanged("DataChanging", null, "event:::DataChanging", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _dataChangingRef = refName;
                    MarkPropDirty("DataChangingRef");
                });
            }
        }

        /// <summary>
        /// The string becomes the DataChanged ref, shared with the bound DataChanged callback.
        /// </summary>
        [Parameter]
        public string DataChangedScript
        {
            get { return _dataChangedScript; }
            set
            {
                OnRefChanged("DataChanged", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    _dataChangedRef = refName;
                    MarkPropDirty("DataChangedRef");
                });
            }
        }
        /// <summary>
        /// Same steps as RowToggle, with DataChangedRef as the ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbForOfDataChangeEventArgs> DataChanged
        {
            get { return _dataChanged.HasValue ? _dataChanged.Value : EventCallback<IgbForOfDataChangeEventArgs>.Empty; }
            set
            {
                if (value.Equals(EventCallback<IgbForOfDataChangeEventArgs>.Empty))
                {
                    _dataChanged = null;
                    SetHandler<IgbForOfDataChangeEventArgs>(Name, "DataChanged", null, null);
                    OnRefChanged("DataChanged", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        _dataChangedRef = null;
                        MarkPropDirty("DataChangedRef");
                    });
                    return;
                }
                if (CompareEventCallbacks(value, _dataChanged, ref eventCallbacksCache)) return;
                _dataChanged = value;
                SetHandler<IgbForOfDataChangeEventArgs>(Name, "DataChanged", value, (args) => { });
                OnRefChanged("DataChanged", null, "event:::DataChanged", true, false, (string refName, object oldValue, object newValue) =>
                {
                    _dataChangedRef = refName;
                    MarkPropDirty("DataChangedRef");
                });
            }
        }

        /// <summary>
        /// Writes only refs flagged dirty, so an unchanged ref is not sent again. Names go out in
        /// camelCase; for example, CellEditDoneRef is written as "cellEditDoneRef".
        /// </summary>
        private void SerializeCoreIgbGridBaseDirective(RendererSerializer ser)
        {
            // Each ref is checked on its own, so any mix of the three may be written in one pass,
            // or none.
            if (IsPropDirty("CellEditDoneRef"))
            {
                ser.AddStringProp("cellEditDoneRef", this._cellEditDoneRef);
            }
            if (IsPropDirty("RowAddedRef"))
            {
                ser.AddStringProp("rowAddedRef", this._rowAddedRef);
            }
            if (IsPropDirty("RowDeletedRef"))
            {
                ser.AddStringProp("rowDeletedRef", this._rowDeletedRef);
            }
        }
    }
}
