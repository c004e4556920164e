using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a row island that can be used within the FenvaVan for Blazor Grid component.
    /// </summary>
    public partial class IgbRowIsland : BaseRendererElement, IDisposable
    {

        /// <summary>
        /// Emitted when grid is scrolled.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridScrollEventArgs> GridScroll
        {
            get
            {
            if (_gridScroll == null)
            {
                return EventCallback<IgbGridScrollEventArgs>.Empty;
            }
                return (EventCallback<IgbGridScrollEventArgs>)_gridScroll;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridScrollEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridScrollEventArgs>?>(value, _gridScroll, ref eventCallbacksCache))
                    {
                        _gridScroll = value;
                        SetHandler<IgbGridScrollEventArgs>(Name, "GridScroll", value, (IgbGridScrollEventArgs args) =>
                        {
                        });
                        OnRefChanged("GridScroll", null, "event:::GridScroll", true, false, (refName, oldValue, newValue) =>
                        {
                            _gridScrollRef = refName;
                            MarkPropDirty("GridScrollRef");
                        });
                    }
                }
                else
                {
                    _gridScroll = default(EventCallback<IgbGridScrollEventArgs>?);
                    SetHandler<IgbGridScrollEventArgs>(Name, "GridScroll", default(EventCallback<IgbGridScrollEventArgs>?), null);
                    OnRefChanged("GridScroll", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _gridScrollRef = null;
                        MarkPropDirty("GridScrollRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fired when single cell has been clicked.
        /// </summary>
        [Parameter]
        public string CellClickScript
        {
            get
            {
                return _cellClickScript;
            }
            set
            {
                OnRefChanged("CellClick", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _cellClickRef = refName;
                    MarkPropDirty("CellClickRef");
                });
            }
        }
        /// <summary>
        /// Fired when single cell has been clicked.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridCellEventArgs> CellClick
        {
            get
            {
            if (_cellClick == null)
            {
                return EventCallback<IgbGridCellEventArgs>.Empty;
            }
                return (EventCallback<IgbGridCellEventArgs>)_cellClick;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridCellEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridCellEventArgs>?>(value, _cellClick, ref eventCallbacksCache))
                    {
                        _cellClick = value;
                        SetHandler<IgbGridCellEventArgs>(Name, "CellClick", value, (IgbGridCellEventArgs args) =>
                        {
                        });
                        OnRefChanged("CellClick", null, "event:::CellClick", true, false, (refName, oldValue, newValue) =>
                        {
                            _cellClickRef = refName;
                            MarkPropDirty("CellClickRef");
                        });
                    }
                }
                else
                {
                    _cellClick = default(EventCallback<IgbGridCellEventArgs>?);
                    SetHandler<IgbGridCellEventArgs>(Name, "CellClick", default(EventCallback<IgbGridCellEventArgs>?), null);
                    OnRefChanged("CellClick", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _cellClickRef = null;
                        MarkPropDirty("CellClickRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fired when a row has been clicked.
        /// </summary>
        [Parameter]
        public string RowClickScript
        {
            get
            {
                return _rowClickScript;
            }
            set
            {
                OnRefChanged("RowClick", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _rowClickRef = refName;
                    MarkPropDirty("RowClickRef");
                });
            }
        }
        /// <summary>
        /// Fired when a row has been clicked.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridRowEventArgs> RowClick
        {
            get
            {
            if (_rowClick == null)
            {
                return EventCallback<IgbGridRowEventArgs>.Empty;
            }
                return (EventCallback<IgbGridRowEventArgs>)_rowClick;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridRowEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridRowEventArgs>?>(value, _rowClick, ref eventCallbacksCache))
                    {
                        _rowClick = value;
                        SetHandler<IgbGridRowEventArgs>(Name, "RowClick", value, (IgbGridRowEventArgs args) =>
                        {
                        });
                        OnRefChanged("RowClick", null, "event:::RowClick", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowClickRef = refName;
                            MarkPropDirty("RowClickRef");
                        });
                    }
                }
                else
                {
                    _rowClick = default(EventCallback<IgbGridRowEventArgs>?);
                    SetHandler<IgbGridRowEventArgs>(Name, "RowClick", default(EventCallback<IgbGridRowEventArgs>?), null);
                    OnRefChanged("RowClick", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowClickRef = null;
                        MarkPropDirty("RowClickRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Emitted after the form group is created with the editRowState object as event arg.
        /// </summary>
        [Parameter]
        public string FormGroupCreatedScript
        {
            get
            {
                return _formGroupCreatedScript;
            }
            set
            {
                OnRefChanged("FormGroupCreated", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _formGroupCreatedRef = refName;
                    MarkPropDirty("FormGroupCreatedRef");
                });
            }
        }
        /// <summary>
        /// Emitted after the form group is created with the editRowState object as event arg.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridFormGroupCreatedEventArgs> FormGroupCreated
        {
            get
            {
            if (_formGroupCreated == null)
            {
                return EventCallback<IgbGridFormGroupCreatedEventArgs>.Empty;
            }
                return (EventCallback<IgbGridFormGroupCreatedEventArgs>)_formGroupCreated;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridFormGroupCreatedEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridFormGroupCreatedEventArgs>?>(value, _formGroupCreated, ref eventCallbacksCache))
                    {
                        _formGroupCreated = value;
                        SetHandler<IgbGridFormGroupCreatedEventArgs>(Name, "FormGroupCreated", value, (IgbGridFormGroupCreatedEventArgs args) =>
                        {
                        });
                        OnRefChanged("FormGroupCreated", null, "event:::FormGroupCreated", true, false, (refName, oldValue, newValue) =>
                        {
                            _formGroupCreatedRef = refName;
                            MarkPropDirty("FormGroupCreatedRef");
                        });
                    }
                }
                else
                {
                    _formGroupCreated = default(EventCallback<IgbGridFormGroupCreatedEventArgs>?);
                    SetHandler<IgbGridFormGroupCreatedEventArgs>(Name, "FormGroupCreated", default(EventCallback<IgbGridFormGroupCreatedEventArgs>?), null);
                    OnRefChanged("FormGroupCreated", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _formGroupCreatedRef = null;
                        MarkPropDirty("FormGroupCreatedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Emitted when row validation status has been changed.
        /// </summary>
        [Parameter]
        public string ValidationStatusChangeScript
        {
            get
            {
                return _validationStatusChangeScript;
            }
            set
            {
                OnRefChanged("ValidationStatusChange", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _validationStatusChangeRef = refName;
                    MarkPropDirty("ValidationStatusChangeRef");
                });
            }
        }
        /// <summary>
        /// Emitted when row validation status has been changed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridValidationStatusEventArgs> ValidationStatusChange
        {
            get
            {
            if (_validationStatusChange == null)
            {
                return EventCallback<IgbGridValidationStatusEventArgs>.Empty;
            }
                return (EventCallback<IgbGridValidationStatusEventArgs>)_validationStatusChange;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridValidationStatusEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridValidationStatusEventArgs>?>(value, _validationStatusChange, ref eventCallbacksCache))
                    {
                        _validationStatusChange = value;
                        SetHandler<IgbGridValidationStatusEventArgs>(Name, "ValidationStatusChange", value, (IgbGridValidationStatusEventArgs args) =>
                        {
                        });
                        OnRefChanged("ValidationStatusChange", null, "event:::ValidationStatusChange", true, false, (refName, oldValue, newValue) =>
                        {
                            _validationStatusChangeRef = refName;
                            MarkPropDirty("ValidationStatusChangeRef");
                        });
                    }
                }
                else
                {
                    _validationStatusChange = default(EventCallback<IgbGridValidationStatusEventArgs>?);
                    SetHandler<IgbGridValidationStatusEventArgs>(Name, "ValidationStatusChange", default(EventCallback<IgbGridValidationStatusEventArgs>?), null);
                    OnRefChanged("ValidationStatusChange", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _validationStatusChangeRef = null;
                        MarkPropDirty("ValidationStatusChangeRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fired when a cell is selected through interaction.
        /// </summary>
        [Parameter]
        public string SelectedScript
        {
            get
            {
                return _selectedScript;
            }
            set
            {
                OnRefChanged("Selected", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _selectedRef = refName;
                    MarkPropDirty("SelectedRef");
                });
            }
        }
        /// <summary>
        /// Fired when a cell is selected through interaction.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridCellEventArgs> Selected
        {
            get
            {
            if (_selected == null)
            {
                return EventCallback<IgbGridCellEventArgs>.Empty;
            }
                return (EventCallback<IgbGridCellEventArgs>)_selected;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridCellEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridCellEventArgs>?>(value, _selected, ref eventCallbacksCache))
                    {
                        _selected = value;
                        SetHandler<IgbGridCellEventArgs>(Name, "Selected", value, (IgbGridCellEventArgs args) =>
                        {
                        });
                        OnRefChanged("Selected", null, "event:::Selected", true, false, (refName, oldValue, newValue) =>
                        {
                            _selectedRef = refName;
                            MarkPropDirty("SelectedRef");
                        });
                    }
                }
                else
                {
                    _selected = default(EventCallback<IgbGridCellEventArgs>?);
                    SetHandler<IgbGridCellEventArgs>(Name, "Selected", default(EventCallback<IgbGridCellEventArgs>?), null);
                    OnRefChanged("Selected", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _selectedRef = null;
                        MarkPropDirty("SelectedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fired before row selection state has been changed.
        /// </summary>
        [Parameter]
        public string RowSelectionChangingScript
        {
            get
            {
                return _rowSelectionChangingScript;
            }
            set
            {
                OnRefChanged("RowSelectionChanging", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _rowSelectionChangingRef = refName;
                    MarkPropDirty("RowSelectionChangingRef");
                });
            }
        }
        /// <summary>
        /// Fired before row selection state has been changed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbRowSelectionEventArgs> RowSelectionChanging
        {
            get
            {
            if (_rowSelectionChanging == null)
            {
                return EventCallback<IgbRowSelectionEventArgs>.Empty;
            }
                return (EventCallback<IgbRowSelectionEventArgs>)_rowSelectionChanging;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbRowSelectionEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbRowSelectionEventArgs>?>(value, _rowSelectionChanging, ref eventCallbacksCache))
                    {
                        _rowSelectionChanging = value;
                        SetHandler<IgbRowSelectionEventArgs>(Name, "RowSelectionChanging", value, (IgbRowSelectionEventArgs args) =>
                        {
                        });
                        OnRefChanged("RowSelectionChanging", null, "event:::RowSelectionChanging", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowSelectionChangingRef = refName;
                            MarkPropDirty("RowSelectionChangingRef");
                        });
                    }
                }
                else
                {
                    _rowSelectionChanging = default(EventCallback<IgbRowSelectionEventArgs>?);
                    SetHandler<IgbRowSelectionEventArgs>(Name, "RowSelectionChanging", default(EventCallback<IgbRowSelectionEventArgs>?), null);
                    OnRefChanged("RowSelectionChanging", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowSelectionChangingRef = null;
                        MarkPropDirty("RowSelectionChangingRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fired before column selection state has been changed through the API or UI interactions.
        /// </summary>
        [Parameter]
        public string ColumnSelectionChangingScript
        {
            get
            {
                return _columnSelectionChangingScript;
            }
            set
            {
                OnRefChanged("ColumnSelectionChanging", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _columnSelectionChangingRef = refName;
                    MarkPropDirty("ColumnSelectionChangingRef");
                });
            }
        }
        /// <summary>
        /// Fired before column selection state has been changed through the API or UI interactions.
        /// </summary>
        [Parameter]
        public EventCallback<IgbColumnSelectionEventArgs> ColumnSelectionChanging
        {
            get
            {
            if (_columnSelectionChanging == null)
            {
                return EventCallback<IgbColumnSelectionEventArgs>.Empty;
            }
                return (EventCallback<IgbColumnSelectionEventArgs>)_columnSelectionChanging;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnSelectionEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbColumnSelectionEventArgs>?>(value, _columnSelectionChanging, ref eventCallbacksCache))
                    {
                        _columnSelectionChanging = value;
                        SetHandler<IgbColumnSelectionEventArgs>(Name, "ColumnSelectionChanging", value, (IgbColumnSelectionEventArgs args) =>
                        {
                        });
                        OnRefChanged("ColumnSelectionChanging", null, "event:::ColumnSelectionChanging", true, false, (refName, oldValue, newValue) =>
                        {
                            _columnSelectionChangingRef = refName;
                            MarkPropDirty("ColumnSelectionChangingRef");
                        });
                    }
                }
                else
                {
                    _columnSelectionChanging = default(EventCallback<IgbColumnSelectionEventArgs>?);
                    SetHandler<IgbColumnSelectionEventArgs>(Name, "ColumnSelectionChanging", default(EventCallback<IgbColumnSelectionEventArgs>?), null);
                    OnRefChanged("ColumnSelectionChanging", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _columnSelectionChangingRef = null;
                        MarkPropDirty("ColumnSelectionChangingRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fired when column pinned state is about to change.
        /// </summary>
        [Parameter]
        public string ColumnPinScript
        {
            get
            {
                return _columnPinScript;
            }
            set
            {
                OnRefChanged("ColumnPin", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _columnPinRef = refName;
                    MarkPropDirty("ColumnPinRef");
                });
            }
        }
        /// <summary>
        /// Fired when column pinned state is about to change.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPinColumnCancellableEventArgs> ColumnPin
        {
            get
            {
            if (_columnPin == null)
            {
                return EventCallback<IgbPinColumnCancellableEventArgs>.Empty;
            }
                return (EventCallback<IgbPinColumnCancellableEventArgs>)_columnPin;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbPinColumnCancellableEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbPinColumnCancellableEventArgs>?>(value, _columnPin, ref eventCallbacksCache))
                    {
                        _columnPin = value;
                        SetHandler<IgbPinColumnCancellableEventArgs>(Name, "ColumnPin", value, (IgbPinColumnCancellableEventArgs args) =>
                        {
                        });
                        OnRefChanged("ColumnPin", null, "event:::ColumnPin", true, false, (refName, oldValue, newValue) =>
                        {
                            _columnPinRef = refName;
                            MarkPropDirty("ColumnPinRef");
                        });
                    }
                }
                else
                {
                    _columnPin = default(EventCallback<IgbPinColumnCancellableEventArgs>?);
                    SetHandler<IgbPinColumnCancellableEventArgs>(Name, "ColumnPin", default(EventCallback<IgbPinColumnCancellableEventArgs>?), null);
                    OnRefChanged("ColumnPin", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _columnPinRef = null;
                        MarkPropDirty("ColumnPinRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Fires after a column is pinned or unpinned.
        /// </summary>
        [Parameter]
        public string ColumnPinnedScript
        {
            get
            {
                return _columnPinnedScript;
            }
            set
            {
                OnRefChanged("ColumnPinned", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _columnPinnedRef = refName;
                    MarkPropDirty("ColumnPinnedRef");
                });
            }
        }
        /// <summary>
        /// Fires after a column is pinned or unpinned.
        /// </summary>
        [Parameter]
        public EventCallback<IgbPinColumnEventArgs> ColumnPinned
        {
            get
            {
            if (_columnPinned == null)
            {
                return EventCallback<IgbPinColumnEventArgs>.Empty;
            }
                return (EventCallback<IgbPinColumnEventArgs>)_columnPinned;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbPinColumnEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbPinColumnEventArgs>?>(value, _columnPinned, ref eventCallbacksCache))
                    {
                        _columnPinned = value;
                        SetHandler<IgbPinColumnEventArgs>(Name, "ColumnPinned", value, (IgbPinColumnEventArgs args) =>
                        {
                        });
                        OnRefChanged("ColumnPinned", null, "event:::ColumnPinned", true, false, (refName, oldValue, newValue) =>
                        {
                            _columnPinnedRef = refName;
                            MarkPropDirty("ColumnPinnedRef");
                        });
                    }
                }
                else
                {
                    _columnPinned = default(EventCallback<IgbPinColumnEventArgs>?);
                    SetHandler<IgbPinColumnEventArgs>(Name, "ColumnPinned", default(EventCallback<IgbPinColumnEventArgs>?), null);
                    OnRefChanged("ColumnPinned", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _columnPinnedRef = null;
                        MarkPropDirty("ColumnPinnedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Emitted right before the cell edit mode is entered.
        /// </summary>
        [Parameter]
        public string CellEditEnterScript
        {
            get
            {
                return _cellEditEnterScript;
            }
            set
            {
                OnRefChanged("CellEditEnter", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _cellEditEnterRef = refName;
                    MarkPropDirty("CellEditEnterRef");
                });
            }
        }
        /// <summary>
        /// Emitted right before the cell edit mode is entered.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridEditEventArgs> CellEditEnter
        {
            get
            {
            if (_cellEditEnter == null)
            {
                return EventCallback<IgbGridEditEventArgs>.Empty;
            }
                return (EventCallback<IgbGridEditEventArgs>)_cellEditEnter;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbGridEditEventArgs>?>(value, _cellEditEnter, ref eventCallbacksCache))
                    {
                        _cellEditEnter = value;
                        SetHandler<IgbGridEditEventArgs>(Name, "CellEditEnter", value, (IgbGridEditEventArgs args) =>
                        {
                        });
                        OnRefChanged("CellEditEnter", null, "event:::CellEditEnter", true, false, (refName, oldValue, newValue) =>
                        {
                            _cellEditEnterRef = refName;
                            MarkPropDirty("CellEditEnterRef");
                        });
                    }
                }
                else
                {
                    _cellEditEnter = default(EventCallback<IgbGridEditEventArgs>?);
                    SetHandler<IgbGridEditEventArgs>(Name, "CellEditEnter", default(EventCallback<IgbGridEditEventArgs>?), null);
                    OnRefChanged("CellEditEnter", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _cellEditEnterRef = null;
                        MarkPropDirty("CellEditEnterRef");
                    });
                }
            }
        }

        /// <summary>
        /// Script string representing an event callback.
        ///
        /// Emitted after the cell edit committing.
        /// </summary>
        [Parameter]
        public string CellEditExitScript
        {
            get
            {
                return _cellEditExitScript;
            }
            set
            {
                OnRefChanged("CellEditExit", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _cellEditExitRef = refName;
                    MarkPropDirty("CellEditExitRef");
                });
            }
        }
    }
}
