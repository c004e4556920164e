using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.ComponentModel.Design;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRowIsland : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// Every event on this row island follows the same pattern: a Script property and an
        /// EventCallback property that both write one ref field through OnRefChanged. This constant
        /// is the key SetHandler registers under, and with the "event:::" prefix it is also the
        /// value written to the ref, so renaming it changes both.
        /// </summary>
        const string ROW_DELETE_EVENT = "RowDelete";


        [Parameter]
        public string RowDeleteScript
        {
            get
            {
                return _rowDeleteScript;
            }
            set
            {
                // The name passed is the event's, not the script property's. The script therefore
                // shares RowDelete's ref slot, and marking RowDeleteRef dirty queues that ref to
                // be sent on.
                OnRefChanged(nameof(RowDelete), null, value, true, false, (refName, oldValue, newValue) => { _rowDeleteRef = refName; MarkPropDirty(nameof(RowDeleteRef)); });

            }
        }

        /// <summary>
        /// Null means no .NET handler is set. The getter turns it into EventCallback.Empty, so
        /// readers never see null.
        /// </summary>
        private EventCallback<IgbRowDataCancelableEventArgs>? _rowDelete;

        [Parameter]
        public EventCallback<IgbRowDataCancelableEventArgs> RowDelete
        {
            get
            {
                return _rowDelete.HasValue ? _rowDelete.Value : EventCallback<IgbRowDataCancelableEventArgs>.Empty;
            }
            set
            {
                // Blazor supplies an empty callback when the attribute is dropped or never bound.
                // So an empty value counts as removal rather than as a handler to register.
                if (!value.Equals(EventCallback<IgbRowDataCancelableEventArgs>.Empty))
                {
                    // Blazor assigns every parameter again on each parent render, so the same
                    // callback arrives over and over. The comparison with the stored one, which
                    // also updates the shared eventCallbacksCache, stops a repeat from
                    // re-registering the handler and marking the ref dirty again.
                    if (!CompareEventCallbacks(value, _rowDelete, ref this.eventCallbacksCache))
                    {
                        // The callback is stored before it is registered. This is what makes the
                        // next identical assignment fail the comparison above and do nothing.
                        _rowDelete = value;
                        this.SetHandler<IgbRowDataCancelableEventArgs>(Name, ROW_DELETE_EVENT, value, (args) => { });
                        // The ref value is the event key with an "event:::" prefix, while
                        // RowDeleteScript passes the script text as is. Both paths write
                        // _rowDeleteRef, so whichever was assigned last decides what the ref
                        // holds.
                        OnRefChanged(nameof(RowDelete), null, $"event:::{ROW_DELETE_EVENT}", true, false, (refName, oldValue, newValue) => { _rowDeleteRef = refName; MarkPropDirty(nameof(RowDeleteRef)); });
                    }
                }
                else
                {
                    // This branch runs on every empty assignment, with no check that a callback
                    // was set before. Its lambda nulls _rowDeleteRef no matter which setter last
                    // wrote it.
                    _rowDelete = null;
                    this.SetHandler<IgbRowDataCancelableEventArgs>(Name, ROW_DELETE_EVENT, default, null);
                    OnRefChanged(nameof(RowDelete), null, null, true, false, (refName, oldValue, newValue) => { _rowDeleteRef = null; MarkPropDirty(nameof(RowDeleteRef)); });
                }
            }
        }


        const string ROW_ADD_EVENT = "RowAdd";


        [Parameter]
        public string RowAddScript
        {
            get
            {
                return _rowAddScript;
            }
            set
            {
                // Shares the RowAdd ref with the callback setter below: both write _rowAddRef, and
                // the last one assigned wins.
                OnRefChanged(nameof(RowAdd), null, value, true, false, (refName, oldValue, newValue) => { _rowAddRef = refName; MarkPropDirty(nameof(RowAddRef)); });

            }
        }

        private EventCallback<IgbRowDataCancelableEventArgs>? _rowAdd;

        [Parameter]
        public EventCallback<IgbRowDataCancelableEventArgs> RowAdd
        {
            get
            {
                return _rowAdd.HasValue ? _rowAdd.Value : EventCallback<IgbRowDataCancelableEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbRowDataCancelableEventArgs>.Empty))
                {
                    // Repeated renders bring the same callback back. Only a different one gets
                    // past this check and re-registers.
                    if (!CompareEventCallbacks(value, _rowAdd, ref this.eventCallbacksCache))
                    {
                        _rowAdd = value;
                        this.SetHandler<IgbRowDataCancelableEventArgs>(Name, ROW_ADD_EVENT, value, (args) => { });
                        OnRefChanged(nameof(RowAdd), null, $"event:::{ROW_ADD_EVENT}", true, false, (refName, oldValue, newValue) => { _rowAddRef = refName; MarkPropDirty(nameof(RowAddRef)); });
                    }
                }
                else
                {
                    // Unregisters the handler and clears _rowAddRef, even if the ref was last set
                    // by RowAddScript.
                    _rowAdd = null;
                    this.SetHandler<IgbRowDataCancelableEventArgs>(Name, ROW_ADD_EVENT, default, null);
                    OnRefChanged(nameof(RowAdd), null, null, true, false, (refName, oldValue, newValue) => { _rowAddRef = null; MarkPropDirty(nameof(RowAddRef)); });
                }
            }
        }


        const string COLUMN_RESIZED_EVENT = "ColumnResized";


        [Parameter]
        public string ColumnResizedScript
        {
            get
            {
                return _columnResizedScript;
            }
            set
            {
                // Writes _columnResizedRef, the same field the ColumnResized callback setter
                // writes.
                OnRefChanged(nameof(ColumnResized), null, value, true, false, (refName, oldValue, newValue) => { _columnResizedRef = refName; MarkPropDirty(nameof(ColumnResizedRef)); });

            }
        }

        private EventCallback<IgbColumnResizeEventArgs>? _columnResized;

        [Parameter]
        public EventCallback<IgbColumnResizeEventArgs> ColumnResized
        {
            get
            {
                return _columnResized.HasValue ? _columnResized.Value : EventCallback<IgbColumnResizeEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnResizeEventArgs>.Empty))
                {
                    // The same repeat check as RowDelete, with the same eventCallbacksCache shared
                    // by all events of this element.
                    if (!CompareEventCallbacks(value, _columnResized, ref this.eventCallbacksCache))
                    {
                        _columnResized = value;
                        this.SetHandler<IgbColumnResizeEventArgs>(Name, COLUMN_RESIZED_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ColumnResized), null, $"event:::{COLUMN_RESIZED_EVENT}", true, false, (refName, oldValue, newValue) => { _columnResizedRef = refName; MarkPropDirty(nameof(ColumnResizedRef)); });
                    }
                }
                else
                {
                    // An empty callback removes the registration under COLUMN_RESIZED_EVENT and
                    // nulls the ref.
                    _columnResized = null;
                    this.SetHandler<IgbColumnResizeEventArgs>(Name, COLUMN_RESIZED_EVENT, default, null);
                    OnRefChanged(nameof(ColumnResized), null, null, true, false, (refName, oldValue, newValue) => { _columnResizedRef = null; MarkPropDirty(nameof(ColumnResizedRef)); });
                }
            }
        }


        const string CONTEXT_MENU_EVENT = "ContextMenu";


        [Parameter]
        public string ContextMenuScript
        {
            get
            {
                return _contextMenuScript;
            }
            set
            {
                // Script and callback for ContextMenu share _contextMenuRef.
                OnRefChanged(nameof(ContextMenu), null, value, true, false, (refName, oldValue, newValue) => { _contextMenuRef = refName; MarkPropDirty(nameof(ContextMenuRef)); });

            }
        }

        private EventCallback<IgbGridContextMenuEventArgs>? _contextMenu;

        [Parameter]
        public EventCallback<IgbGridContextMenuEventArgs> ContextMenu
        {
            get
            {
                return _contextMenu.HasValue ? _contextMenu.Value : EventCallback<IgbGridContextMenuEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridContextMenuEventArgs>.Empty))
                {
                    // Skips re-registering when a re-render passes the unchanged context-menu
                    // callback.
                    if (!CompareEventCallbacks(value, _contextMenu, ref this.eventCallbacksCache))
                    {
                        _contextMenu = value;
                        this.SetHandler<IgbGridContextMenuEventArgs>(Name, CONTEXT_MENU_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ContextMenu), null, $"event:::{CONTEXT_MENU_EVENT}", true, false, (refName, oldValue, newValue) => { _contextMenuRef = refName; MarkPropDirty(nameof(ContextMenuRef)); });
                    }
                }
                else
                {
                    // Clearing also drops any script-set value of _contextMenuRef.
                    _contextMenu = null;
                    this.SetHandler<IgbGridContextMenuEventArgs>(Name, CONTEXT_MENU_EVENT, default, null);
                    OnRefChanged(nameof(ContextMenu), null, null, true, false, (refName, oldValue, newValue) => { _contextMenuRef = null; MarkPropDirty(nameof(ContextMenuRef)); });
                }
            }
        }


        const string DOUBLE_CLICK_EVENT = "DoubleClick";


        [Parameter]
        public string DoubleClickScript
        {
            get
            {
                return _doubleClickScript;
            }
            set
            {
                // Writes the same ref as the DoubleClick callback, so assigning both leaves
                // whichever came last.
                OnRefChanged(nameof(DoubleClick), null, value, true, false, (refName, oldValue, newValue) => { _doubleClickRef = refName; MarkPropDirty(nameof(DoubleClickRef)); });

            }
        }

        private EventCallback<IgbGridCellEventArgs>? _doubleClick;

        [Parameter]
        public EventCallback<IgbGridCellEventArgs> DoubleClick
        {
            get
            {
                return _doubleClick.HasValue ? _doubleClick.Value : EventCallback<IgbGridCellEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridCellEventArgs>.Empty))
                {
                    // An unchanged callback from a re-render stops here, so the handler and ref
                    // stay as they are.
                    if (!CompareEventCallbacks(value, _doubleClick, ref this.eventCallbacksCache))
                    {
                        _doubleClick = value;
                        this.SetHandler<IgbGridCellEventArgs>(Name, DOUBLE_CLICK_EVENT, value, (args) => { });
                        OnRefChanged(nameof(DoubleClick), null, $"event:::{DOUBLE_CLICK_EVENT}", true, false, (refName, oldValue, newValue) => { _doubleClickRef = refName; MarkPropDirty(nameof(DoubleClickRef)); });
                    }
                }
                else
                {
                    // The same removal rule as the other events: an empty callback unregisters the
                    // handler and nulls the ref.
                    _doubleClick = null;
                    this.SetHandler<IgbGridCellEventArgs>(Name, DOUBLE_CLICK_EVENT, default, null);
                    OnRefChanged(nameof(DoubleClick), null, null, true, false, (refName, oldValue, newValue) => { _doubleClickRef = null; MarkPropDirty(nameof(DoubleClickRef)); });
                }
            }
        }


        /// <summary>
        /// Must stay distinct from COLUMN_VISIBILITY_CHANGED_EVENT, because handlers are keyed by
        /// Name plus this string. Equal keys would make one registration overwrite the other.
        /// </summary>
        const string COLUMN_VISIBILITY_CHANGING_EVENT = "ColumnVisibilityChanging";


        [Parameter]
        public string ColumnVisibilityChangingScript
        {
            get
            {
                return _columnVisibilityChangingScript;
            }
            set
            {
                // Shares _columnVisibilityChangingRef with the callback below.
                OnRefChanged(nameof(ColumnVisibilityChanging), null, value, true, false, (refName, oldValue, newValue) => { _columnVisibilityChangingRef = refName; MarkPropDirty(nameof(ColumnVisibilityChangingRef)); });

            }
        }

        private EventCallback<IgbColumnVisibilityChangingEventArgs>? _columnVisibilityChanging;

        [Parameter]
        public EventCallback<IgbColumnVisibilityChangingEventArgs> ColumnVisibilityChanging
        {
            get
            {
                return _columnVisibilityChanging.HasValue ? _columnVisibilityChanging.Value : EventCallback<IgbColumnVisibilityChangingEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnVisibilityChangingEventArgs>.Empty))
                {
                    // Re-registers only when a different callback arrives.
                    if (!CompareEventCallbacks(value, _columnVisibilityChanging, ref this.eventCallbacksCache))
                    {
                        _columnVisibilityChanging = value;
                        this.SetHandler<IgbColumnVisibilityChangingEventArgs>(Name, COLUMN_VISIBILITY_CHANGING_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ColumnVisibilityChanging), null, $"event:::{COLUMN_VISIBILITY_CHANGING_EVENT}", true, false, (refName, oldValue, newValue) => { _columnVisibilityChangingRef = refName; MarkPropDirty(nameof(ColumnVisibilityChangingRef)); });
                    }
                }
                else
                {
                    // An empty callback unregisters the handler and nulls the ref.
                    _columnVisibilityChanging = null;
                    this.SetHandler<IgbColumnVisibilityChangingEventArgs>(Name, COLUMN_VISIBILITY_CHANGING_EVENT, default, null);
                    OnRefChanged(nameof(ColumnVisibilityChanging), null, null, true, false, (refName, oldValue, newValue) => { _columnVisibilityChangingRef = null; MarkPropDirty(nameof(ColumnVisibilityChangingRef)); });
                }
            }
        }


        /// <summary>
        /// Registered separately from the Changing event, with its own ref and its own args type.
        /// </summary>
        const string COLUMN_VISIBILITY_CHANGED_EVENT = "ColumnVisibilityChanged";


        [Parameter]
        public string ColumnVisibilityChangedScript
        {
            get
            {
                return _columnVisibilityChangedScript;
            }
            set
            {
                // Shares _columnVisibilityChangedRef with the callback below.
                OnRefChanged(nameof(ColumnVisibilityChanged), null, value, true, false, (refName, oldValue, newValue) => { _columnVisibilityChangedRef = refName; MarkPropDirty(nameof(ColumnVisibilityChangedRef)); });

            }
        }

        private EventCallback<IgbColumnVisibilityChangedEventArgs>? _columnVisibilityChanged;

        [Parameter]
        public EventCallback<IgbColumnVisibilityChangedEventArgs> ColumnVisibilityChanged
        {
            get
            {
                return _columnVisibilityChanged.HasValue ? _columnVisibilityChanged.Value : EventCallback<IgbColumnVisibilityChangedEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnVisibilityChangedEventArgs>.Empty))
                {
                    // Re-registers only when a different callback arrives.
                    if (!CompareEventCallbacks(value, _columnVisibilityChanged, ref this.eventCallbacksCache))
                    {
                        _columnVisibilityChanged = value;
                        this.SetHandler<IgbColumnVisibilityChangedEventArgs>(Name, COLUMN_VISIBILITY_CHANGED_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ColumnVisibilityChanged), null, $"event:::{COLUMN_VISIBILITY_CHANGED_EVENT}", true, false, (refName, oldValue, newValue) => { _columnVisibilityChangedRef = refName; MarkPropDirty(nameof(ColumnVisibilityChangedRef)); });
                    }
                }
                else
                {
                    _columnVisibilityChanged = null;
                    this.SetHandler<IgbColumnVisibilityChangedEventArgs>(Name, COLUMN_VISIBILITY_CHANGED_EVENT, default, null);
                    OnRefChanged(nameof(ColumnVisibilityChanged), null, null, true, false, (refName, oldValue, newValue) => { _columnVisibilityChangedRef = null; MarkPropDirty(nameof(ColumnVisibilityChangedRef)); });
                }
            }
        }


        /// <summary>
        /// The three column-moving events (start, moving, end) each have their own key, callback
        /// field and ref. Setting one never touches the others.
        /// </summary>
        const string COLUMN_MOVING_START_EVENT = "ColumnMovingStart";


        [Parameter]
        public string ColumnMovingStartScript
        {
            get
            {
                return _columnMovingStartScript;
            }
            set
            {
                // Shares _columnMovingStartRef with the callback below.
                OnRefChanged(nameof(ColumnMovingStart), null, value, true, false, (refName, oldValue, newValue) => { _columnMovingStartRef = refName; MarkPropDirty(nameof(ColumnMovingStartRef)); });

            }
        }

        private EventCallback<IgbColumnMovingStartEventArgs>? _columnMovingStart;

        [Parameter]
        public EventCallback<IgbColumnMovingStartEventArgs> ColumnMovingStart
        {
            get
            {
                return _columnMovingStart.HasValue ? _columnMovingStart.Value : EventCallback<IgbColumnMovingStartEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnMovingStartEventArgs>.Empty))
                {
                    // Re-registers only when a different callback arrives.
                    if (!CompareEventCallbacks(value, _columnMovingStart, ref this.eventCallbacksCache))
                    {
                        _columnMovingStart = value;
                        this.SetHandler<IgbColumnMovingStartEventArgs>(Name, COLUMN_MOVING_START_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ColumnMovingStart), null, $"event:::{COLUMN_MOVING_START_EVENT}", true, false, (refName, oldValue, newValue) => { _columnMovingStartRef = refName; MarkPropDirty(nameof(ColumnMovingStartRef)); });
                    }
                }
                else
                {
                    _columnMovingStart = null;
                    this.SetHandler<IgbColumnMovingStartEventArgs>(Name, COLUMN_MOVING_START_EVENT, default, null);
                    OnRefChanged(nameof(ColumnMovingStart), null, null, true, false, (refName, oldValue, newValue) => { _columnMovingStartRef = null; MarkPropDirty(nameof(ColumnMovingStartRef)); });
                }
            }
        }


        const string COLUMN_MOVING_EVENT = "ColumnMoving";


        [Parameter]
        public string ColumnMovingScript
        {
            get
            {
                return _columnMovingScript;
            }
            set
            {
                // Shares _columnMovingRef with the callback below.
                OnRefChanged(nameof(ColumnMoving), null, value, true, false, (refName, oldValue, newValue) => { _columnMovingRef = refName; MarkPropDirty(nameof(ColumnMovingRef)); });

            }
        }

        private EventCallback<IgbColumnMovingEventArgs>? _columnMoving;

        [Parameter]
        public EventCallback<IgbColumnMovingEventArgs> ColumnMoving
        {
            get
            {
                return _columnMoving.HasValue ? _columnMoving.Value : EventCallback<IgbColumnMovingEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnMovingEventArgs>.Empty))
                {
                    // Re-registers only when a different callback arrives.
                    if (!CompareEventCallbacks(value, _columnMoving, ref this.eventCallbacksCache))
                    {
                        _columnMoving = value;
                        this.SetHandler<IgbColumnMovingEventArgs>(Name, COLUMN_MOVING_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ColumnMoving), null, $"event:::{COLUMN_MOVING_EVENT}", true, false, (refName, oldValue, newValue) => { _columnMovingRef = refName; MarkPropDirty(nameof(ColumnMovingRef)); });
                    }
                }
                else
                {
                    _columnMoving = null;
                    this.SetHandler<IgbColumnMovingEventArgs>(Name, COLUMN_MOVING_EVENT, default, null);
                    OnRefChanged(nameof(ColumnMoving), null, null, true, false, (refName, oldValue, newValue) => { _columnMovingRef = null; MarkPropDirty(nameof(ColumnMovingRef)); });
                }
            }
        }


        const string COLUMN_MOVING_END_EVENT = "ColumnMovingEnd";


        [Parameter]
        public string ColumnMovingEndScript
        {
            get
            {
                return _columnMovingEndScript;
            }
            set
            {
                // Shares _columnMovingEndRef with the callback below.
                OnRefChanged(nameof(ColumnMovingEnd), null, value, true, false, (refName, oldValue, newValue) => { _columnMovingEndRef = refName; MarkPropDirty(nameof(ColumnMovingEndRef)); });

            }
        }

        private EventCallback<IgbColumnMovingEndEventArgs>? _columnMovingEnd;

        [Parameter]
        public EventCallback<IgbColumnMovingEndEventArgs> ColumnMovingEnd
        {
            get
            {
                return _columnMovingEnd.HasValue ? _columnMovingEnd.Value : EventCallback<IgbColumnMovingEndEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnMovingEndEventArgs>.Empty))
                {
                    // Re-registers only when a different callback arrives.
                    if (!CompareEventCallbacks(value, _columnMovingEnd, ref this.eventCallbacksCache))
                    {
                        _columnMovingEnd = value;
                        this.SetHandler<IgbColumnMovingEndEventArgs>(Name, COLUMN_MOVING_END_EVENT, value, (args) => { });
                        OnRefChanged(nameof(ColumnMovingEnd), null, $"event:::{COLUMN_MOVING_END_EVENT}", true, false, (refName, oldValue, newValue) => { _columnMovingEndRef = refName; MarkPropDirty(nameof(ColumnMovingEndRef)); });
                    }
                }
                else
                {
                    _columnMovingEnd = null;
                    this.SetHandler<IgbColumnMovingEndEventArgs>(Name, COLUMN_MOVING_END_EVENT, default, null);
                    OnRefChanged(nameof(ColumnMovingEnd), null, null, true, false, (refName, oldValue, newValue) => { _columnMovingEndRef = null; MarkPropDirty(nameof(ColumnMovingEndRef)); });
                }
            }
        }


        const string GRID_KEYDOWN_EVENT = "GridKeydown";


        [Parameter]
        public string GridKeydownScript
        {
            get
            {
                return _gridKeydownScript;
            }
            set
            {
                // Shares _gridKeydownRef with the GridKeydown callback. The last one assigned
                // decides the ref.
                OnRefChanged(nameof(GridKeydown), null, value, true, false, (refName, oldValue, newValue) => { _gridKeydownRef = refName; MarkPropDirty(nameof(GridKeydownRef)); });

            }
        }

        private EventCallback<IgbGridKeydownEventArgs>? _gridKeydown;

        [Parameter]
        public EventCallback<IgbGridKeydownEventArgs> GridKeydown
        {
            get
            {
                return _gridKeydown.HasValue ? _gridKeydown.Value : EventCallback<IgbGridKeydownEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridKeydownEventArgs>.Empty))
                {
                    // Re-registers only when a different key-down callback arrives.
                    if (!CompareEventCallbacks(value, _gridKeydown, ref this.eventCallbacksCache))
                    {
                        _gridKeydown = value;
                        this.SetHandler<IgbGridKeydownEventArgs>(Name, GRID_KEYDOWN_EVENT, value, (args) => { });
                        OnRefChanged(nameof(GridKeydown), null, $"event:::{GRID_KEYDOWN_EVENT}", true, false, (refName, oldValue, newValue) => { _gridKeydownRef = refName; MarkPropDirty(nameof(GridKeydownRef)); });
                    }
                }
                else
                {
                    // An empty callback unregisters the key-down handler and nulls the ref.
                    _gridKeydown = null;
                    this.SetHandler<IgbGridKeydownEventArgs>(Name, GRID_KEYDOWN_EVENT, default, null);
                    OnRefChanged(nameof(GridKeydown), null, null, true, false, (refName, oldValue, newValue) => { _gridKeydownRef = null; MarkPropDirty(nameof(GridKeydownRef)); });
                }
            }
        }

        [Parameter]
        public string RowDragStartScript
        {
            get
            {
                return _rowDragStartScript;
            }
            set
            {
                // Writes _rowDragStartRef under the name RowDragStart and marks RowDragStartRef
                // dirty, the same way the other Script setters do.
                OnRefChanged(nameof(RowDragStart), null, value, true, false, (refName, oldValue, newValue) => { _rowDragStartRef = refName; MarkPropDirty(nameof(RowDragStartRef)); });

            }
        }
    }
}
