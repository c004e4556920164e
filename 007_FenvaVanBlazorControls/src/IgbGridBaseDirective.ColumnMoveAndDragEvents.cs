using global::System;
using global::System.Text.Json.Serialization;
using global::System.Text.Json;
using global::Microsoft.AspNetCore.Components;
using global::Microsoft.JSInterop;
using global::FenvaVan.Blazor.Controls;
using global::Microsoft.AspNetCore.Components.Forms;
using global::Microsoft.AspNetCore.Components.Routing;
using global::Microsoft.AspNetCore.Components.Web;
#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbGridBaseDirective : BaseRendererControl
    {
        /// <summary>
        /// Each event below follows one pattern: a nullable backing field, a handler registered
        /// under the component Name and the event name, and a ref that is marked dirty when it
        /// changes. Where an event also has a Script property, both write the same ref.
        /// </summary>
        [Parameter]
        public EventCallback<IgbColumnVisibilityChangingEventArgs> ColumnVisibilityChanging
        {
            // An unset callback reads as Empty, never as null.
            get => _columnVisibilityChanging.HasValue ? _columnVisibilityChanging.Value : EventCallback<IgbColumnVisibilityChangingEventArgs>.Empty;
            set
            {
                // Assigning Empty is the way to detach. It clears the field, the handler and the
                // ref in the else branch.
                if (!value.Equals(EventCallback<IgbColumnVisibilityChangingEventArgs>.Empty))
                {
                    // When CompareEventCallbacks reports a match with the stored callback, the
                    // setter returns before anything is re-registered. Blazor passes parameters
                    // again on each parent render, so a repeated value costs no handler or ref
                    // churn.
                    if (CompareEventCallbacks(value, _columnVisibilityChanging, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _columnVisibilityChanging = value;
                    // The per-event action is empty, so nothing beyond registering the callback
                    // happens here.
                    SetHandler<IgbColumnVisibilityChangingEventArgs>(Name!, "ColumnVisibilityChanging", value, (args) => {
                    });
                    OnRefChanged($"ColumnVisibilityChanging", oldValue: null, "event:::ColumnVisibilityChanging", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnVisibilityChangingRef = refName;
                        MarkPropDirty("ColumnVisibilityChangingRef");
                    });
                }
                else
                {
                    _columnVisibilityChanging = null;
                    // Passing null for both the callback and the action unregisters the handler
                    // under the same Name and event name it was registered with.
                    SetHandler<IgbColumnVisibilityChangingEventArgs>(Name!, "ColumnVisibilityChanging", null, null);
                    OnRefChanged($"ColumnVisibilityChanging", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnVisibilityChangingRef = null;
                        MarkPropDirty("ColumnVisibilityChangingRef");
                    });
                }
            }
        }
        [Parameter]
        public string? ColumnVisibilityChangedScript
        {
            get => _columnVisibilityChangedScript;
            // The script setter and the ColumnVisibilityChanged callback write the same ref field
            // under the same "ColumnVisibilityChanged" key. Whichever was set last decides the
            // ref: a script name from here, or the "event:::ColumnVisibilityChanged" marker from
            // the callback.
            set => OnRefChanged($"ColumnVisibilityChanged", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _columnVisibilityChangedRef = refName;
                MarkPropDirty("ColumnVisibilityChangedRef");
            });
        }
        [Parameter]
        public EventCallback<IgbColumnVisibilityChangedEventArgs> ColumnVisibilityChanged
        {
            get => _columnVisibilityChanged.HasValue ? _columnVisibilityChanged.Value : EventCallback<IgbColumnVisibilityChangedEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbColumnVisibilityChangedEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _columnVisibilityChanged, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _columnVisibilityChanged = value;
                    SetHandler<IgbColumnVisibilityChangedEventArgs>(Name!, "ColumnVisibilityChanged", value, (args) => {
                    });
                    // The marker "event:::ColumnVisibilityChanged" stands in place of a script
                    // name, so the ref points at the .NET callback rather than at a named script.
                    OnRefChanged($"ColumnVisibilityChanged", oldValue: null, "event:::ColumnVisibilityChanged", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnVisibilityChangedRef = refName;
                        MarkPropDirty("ColumnVisibilityChangedRef");
                    });
                }
                else
                {
                    _columnVisibilityChanged = null;
                    SetHandler<IgbColumnVisibilityChangedEventArgs>(Name!, "ColumnVisibilityChanged", null, null);
                    // Removing the callback nulls the shared ref field, which also drops a ref
                    // that ColumnVisibilityChangedScript set earlier.
                    OnRefChanged($"ColumnVisibilityChanged", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnVisibilityChangedRef = null;
                        MarkPropDirty("ColumnVisibilityChangedRef");
                    });
                }
            }
        }
        [Parameter]
        public string? ColumnMovingStartScript
        {
            get => _columnMovingStartScript;
            set => OnRefChanged($"ColumnMovingStart", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _columnMovingStartRef = refName;
                MarkPropDirty("ColumnMovingStartRef");
            });
        }
        [Parameter]
        public EventCallback<IgbColumnMovingStartEventArgs> ColumnMovingStart
        {
            get => _columnMovingStart.HasValue ? _columnMovingStart.Value : EventCallback<IgbColumnMovingStartEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbColumnMovingStartEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _columnMovingStart, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _columnMovingStart = value;
                    SetHandler<IgbColumnMovingStartEventArgs>(Name!, "ColumnMovingStart", value, (args) => {
                    });
                    OnRefChanged($"ColumnMovingStart", oldValue: null, "event:::ColumnMovingStart", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnMovingStartRef = refName;
                        MarkPropDirty("ColumnMovingStartRef");
                    });
                }
                else
                {
                    _columnMovingStart = null;
                    SetHandler<IgbColumnMovingStartEventArgs>(Name!, "ColumnMovingStart", null, null);
                    OnRefChanged($"ColumnMovingStart", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnMovingStartRef = null;
                        MarkPropDirty("ColumnMovingStartRef");
                    });
                }
            }
        }
        [Parameter]
        public string? ColumnMovingScript
        {
            get => _columnMovingScript;
            set => OnRefChanged($"ColumnMoving", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _columnMovingRef = refName;
                MarkPropDirty("ColumnMovingRef");
            });
        }
        [Parameter]
        public EventCallback<IgbColumnMovingEventArgs> ColumnMoving
        {
            get => _columnMoving.HasValue ? _columnMoving.Value : EventCallback<IgbColumnMovingEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbColumnMovingEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _columnMoving, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _columnMoving = value;
                    SetHandler<IgbColumnMovingEventArgs>(Name!, "ColumnMoving", value, (args) => {
                    });
                    OnRefChanged($"ColumnMoving", oldValue: null, "event:::ColumnMoving", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnMovingRef = refName;
                        MarkPropDirty("ColumnMovingRef");
                    });
                }
                else
                {
                    _columnMoving = null;
                    SetHandler<IgbColumnMovingEventArgs>(Name!, "ColumnMoving", null, null);
                    OnRefChanged($"ColumnMoving", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnMovingRef = null;
                        MarkPropDirty("ColumnMovingRef");
                    });
                }
            }
        }
        [Parameter]
        public string? ColumnMovingEndScript
        {
            get => _columnMovingEndScript;
            set => OnRefChanged($"ColumnMovingEnd", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _columnMovingEndRef = refName;
                MarkPropDirty("ColumnMovingEndRef");
            });
        }
        [Parameter]
        public EventCallback<IgbColumnMovingEndEventArgs> ColumnMovingEnd
        {
            get => _columnMovingEnd.HasValue ? _columnMovingEnd.Value : EventCallback<IgbColumnMovingEndEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbColumnMovingEndEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _columnMovingEnd, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _columnMovingEnd = value;
                    SetHandler<IgbColumnMovingEndEventArgs>(Name!, "ColumnMovingEnd", value, (args) => {
                    });
                    OnRefChanged($"ColumnMovingEnd", oldValue: null, "event:::ColumnMovingEnd", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnMovingEndRef = refName;
                        MarkPropDirty("ColumnMovingEndRef");
                    });
                }
                else
                {
                    _columnMovingEnd = null;
                    SetHandler<IgbColumnMovingEndEventArgs>(Name!, "ColumnMovingEnd", null, null);
                    OnRefChanged($"ColumnMovingEnd", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _columnMovingEndRef = null;
                        MarkPropDirty("ColumnMovingEndRef");
                    });
                }
            }
        }
        [Parameter]
        public string? GridKeydownScript
        {
            get => _gridKeydownScript;
            set => OnRefChanged($"GridKeydown", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _gridKeydownRef = refName;
                MarkPropDirty("GridKeydownRef");
            });
        }
        [Parameter]
        public EventCallback<IgbGridKeydownEventArgs> GridKeydown
        {
            get => _gridKeydown.HasValue ? _gridKeydown.Value : EventCallback<IgbGridKeydownEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbGridKeydownEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _gridKeydown, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _gridKeydown = value;
                    SetHandler<IgbGridKeydownEventArgs>(Name!, "GridKeydown", value, (args) => {
                    });
                    OnRefChanged($"GridKeydown", oldValue: null, "event:::GridKeydown", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _gridKeydownRef = refName;
                        MarkPropDirty("GridKeydownRef");
                    });
                }
                else
                {
                    _gridKeydown = null;
                    SetHandler<IgbGridKeydownEventArgs>(Name!, "GridKeydown", null, null);
                    OnRefChanged($"GridKeydown", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _gridKeydownRef = null;
                        MarkPropDirty("GridKeydownRef");
                    });
                }
            }
        }
        [Parameter]
        public string? RowDragStartScript
        {
            get => _rowDragStartScript;
            set => OnRefChanged($"RowDragStart", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _rowDragStartRef = refName;
                MarkPropDirty("RowDragStartRef");
            });
        }
        [Parameter]
        public EventCallback<IgbRowDragStartEventArgs> RowDragStart
        {
            get => _rowDragStart.HasValue ? _rowDragStart.Value : EventCallback<IgbRowDragStartEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbRowDragStartEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _rowDragStart, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _rowDragStart = value;
                    SetHandler<IgbRowDragStartEventArgs>(Name!, "RowDragStart", value, (args) => {
                    });
                    OnRefChanged($"RowDragStart", oldValue: null, "event:::RowDragStart", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _rowDragStartRef = refName;
                        MarkPropDirty("RowDragStartRef");
                    });
                }
                else
                {
                    _rowDragStart = null;
                    SetHandler<IgbRowDragStartEventArgs>(Name!, "RowDragStart", null, null);
                    OnRefChanged($"RowDragStart", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _rowDragStartRef = null;
                        MarkPropDirty("RowDragStartRef");
                    });
                }
            }
        }
        [Parameter]
        public string? RowDragEndScript
        {
            get => _rowDragEndScript;
            set => OnRefChanged($"RowDragEnd", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _rowDragEndRef = refName;
                MarkPropDirty("RowDragEndRef");
            });
        }
        [Parameter]
        public EventCallback<IgbRowDragEndEventArgs> RowDragEnd
        {
            get => _rowDragEnd.HasValue ? _rowDragEnd.Value : EventCallback<IgbRowDragEndEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbRowDragEndEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _rowDragEnd, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _rowDragEnd = value;
                    SetHandler<IgbRowDragEndEventArgs>(Name!, "RowDragEnd", value, (args) => {
                    });
                    OnRefChanged($"RowDragEnd", oldValue: null, "event:::RowDragEnd", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _rowDragEndRef = refName;
                        MarkPropDirty("RowDragEndRef");
                    });
                }
                else
                {
                    _rowDragEnd = null;
                    SetHandler<IgbRowDragEndEventArgs>(Name!, "RowDragEnd", null, null);
                    OnRefChanged($"RowDragEnd", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _rowDragEndRef = null;
                        MarkPropDirty("RowDragEndRef");
                    });
                }
            }
        }
        [Parameter]
        public string? GridCopyScript
        {
            get => _gridCopyScript;
            set => OnRefChanged($"GridCopy", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _gridCopyRef = refName;
                MarkPropDirty("GridCopyRef");
            });
        }
        [Parameter]
        public EventCallback<IgbGridClipboardEventEventArgs> GridCopy
        {
            get => _gridCopy.HasValue ? _gridCopy.Value : EventCallback<IgbGridClipboardEventEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbGridClipboardEventEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _gridCopy, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _gridCopy = value;
                    SetHandler<IgbGridClipboardEventEventArgs>(Name!, "GridCopy", value, (args) => {
                    });
                    OnRefChanged($"GridCopy", oldValue: null, "event:::GridCopy", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _gridCopyRef = refName;
                        MarkPropDirty("GridCopyRef");
                    });
                }
                else
                {
                    _gridCopy = null;
                    SetHandler<IgbGridClipboardEventEventArgs>(Name!, "GridCopy", null, null);
                    OnRefChanged($"GridCopy", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _gridCopyRef = null;
                        MarkPropDirty("GridCopyRef");
                    });
                }
            }
        }
        [Parameter]
        public string? SelectedRowsChangeScript
        {
            get => _selectedRowsChangeScript;
            set => OnRefChanged($"SelectedRowsChange", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _selectedRowsChangeRef = refName;
                MarkPropDirty("SelectedRowsChangeRef");
            });
        }
        [Parameter]
        public EventCallback<IgbComponentArrayDataValueChangedEventArgs> SelectedRowsChange
        {
            get => _selectedRowsChange.HasValue ? _selectedRowsChange.Value : EventCallback<IgbComponentArrayDataValueChangedEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbComponentArrayDataValueChangedEventArgs>.Empty))
                {
                    if (CompareEventCallbacks(value, _selectedRowsChange, ref eventCallbacksCache))
                    {
                        return;
                    }
                    _selectedRowsChange = value;
                    // This is the only event whose handler action does work of its own. It keeps
                    // the component's SelectedRows in step with the grid's selection.
                    SetHandler<IgbComponentArrayDataValueChangedEventArgs>(Name!, "SelectedRowsChange", value, (args) => {
                        // The event detail arrives untyped and is converted to object[] before it
                        // is stored or passed on.
                        var CSharpValue = DowncastArray<object>(args.Detail);
                        // With direct rendering the value goes through the SelectedRows setter.
                        // Otherwise only the backing field is written, and the setter's work is
                        // skipped.
                        if (UseDirectRender)
                        {
                            SelectedRows = CSharpValue;
                        }
                        else
                        {
                            _selectedRows = CSharpValue;
                        }
                        // Runs after the value is stored, so propagation and the
                        // SelectedRowsChanged handler below both read the new selection.
                        OnPropertyPropagatedOut(Name!, "SelectedRows");
                        // SelectedRowsChanged is the two-way binding callback. It is invoked only
                        // when one is bound, and receives the same converted array that was
                        // stored.
                        if (!EventCallback<object[]?>.Empty.Equals(SelectedRowsChanged))
                        {
                            // InvokeAsync is not awaited. Only a task that has already faulted by
                            // the time InvokeAsync returns has Exception set, and it is rethrown
                            // here as an AggregateException. A handler that fails after its first
                            // incomplete await is not observed here.
                            var T = SelectedRowsChanged.InvokeAsync(CSharpValue);
                            if (T.Exception is not null)
                            {
                                throw T.Exception;
                            }
                        }
                    });
                    OnRefChanged($"SelectedRowsChange", oldValue: null, "event:::SelectedRowsChange", skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _selectedRowsChangeRef = refName;
                        MarkPropDirty("SelectedRowsChangeRef");
                    });
                }
                else
                {
                    _selectedRowsChange = null;
                    SetHandler<IgbComponentArrayDataValueChangedEventArgs>(Name!, "SelectedRowsChange", null, null);
                    OnRefChanged($"SelectedRowsChange", oldValue: null, newValue: null, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                        _selectedRowsChangeRef = null;
                        MarkPropDirty("SelectedRowsChangeRef");
                    });
                }
            }
        }
        /// <summary>
        /// Guarantees that selection changes from the grid are received and written back, whether
        /// or not the application subscribed to SelectedRowsChange.
        /// </summary>
        internal void EnsureSelectedRowsChangeHandled()
        {
            if (EventCallback<IgbComponentArrayDataValueChangedEventArgs>.Empty.Equals(SelectedRowsChange))
            {
                // A no-op callback goes through the setter, so the browser-side handler and the
                // "event:::SelectedRowsChange" ref are registered even when the application
                // supplies no SelectedRowsChange. Selection changes still reach SelectedRows and
                // SelectedRowsChanged. The null receiver means invoking it asks no component to
                // re-render.
                SelectedRowsChange = new EventCallback<IgbComponentArrayDataValueChangedEventArgs>(null, (Action<IgbComponentArrayDataValueChangedEventArgs>)((IgbComponentArrayDataValueChangedEventArgs e) =>{}));
                // Clearing the field after registration makes the getter report Empty again, so
                // application code still sees no callback assigned. A later call repeats the
                // registration, because the Empty check above passes again.
                _selectedRowsChange = null;
            }
        }
        [Parameter]
        public string? RowToggleScript
        {
            get => _rowToggleScript;
            set => OnRefChanged($"RowToggle", oldValue: null, newValue: value, skipChangeAction: true, skipPropagation: false, changeRefName: (refName, oldValue, newValue) => {
                _rowToggleRef = refName;
                MarkPropDirty("RowToggleRef");
            });
        }
    }
}
