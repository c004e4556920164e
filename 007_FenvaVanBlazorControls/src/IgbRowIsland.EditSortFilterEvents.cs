using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRowIsland : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// Sets/Gets a callback function upon 'cellEditExit' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbGridEditDoneEventArgs> CellEditExit
        {
            get
            {
                // The backing field is nullable. A callback that was never set, or was cleared
                // with Empty, reads back as EventCallback.Empty and never as null, so callers can
                // compare against Empty without a null check.
                if (this._cellEditExit != null)
                {
                    return this._cellEditExit.Value;
                }
                return EventCallback<IgbGridEditDoneEventArgs>.Empty;
            }
            set
            {
                // Assigning EventCallback.Empty is the way to remove a handler. It takes the else
                // branch, which unregisters the handler and nulls the ref, and it does so without
                // any comparison, so each Empty assignment repeats the removal.
                if (!value.Equals(EventCallback<IgbGridEditDoneEventArgs>.Empty)){
                    // Blazor reassigns parameters each time the parent renders, so this check
                    // stops the same callback from being registered again on every render. When it
                    // reports a match, the stored callback, the handler, the ref and the dirty
                    // flag all stay as they were. The cache passed by ref is shared by every event
                    // on this component.
                    if (!CompareEventCallbacks(value, _cellEditExit, ref this.eventCallbacksCache))
                    {
                        // The field is stored first, so the getter already returns the new
                        // callback while SetHandler and OnRefChanged run.
                        this._cellEditExit = value;
                        this.SetHandler<IgbGridEditDoneEventArgs>(this.Name, "CellEditExit", value, (args) =>
                        {
                        });
                        // The fixed "event:::CellEditExit" value points the ref at the .NET
                        // callback registered just above, not at a script. The ref name handed
                        // back is stored and CellEditExitRef is marked dirty so the change is
                        // noticed.
                        this.OnRefChanged("CellEditExit", null, "event:::CellEditExit", true, false, (refName, oldValue, newValue) =>
                        {
                            _cellEditExitRef = refName;
                            MarkPropDirty("CellEditExitRef");
                        });
                    }
                }
                else
                {
                    // The steps run in the same order as the set path (field, handler, ref), so
                    // the getter reports Empty before the handler is removed.
                    this._cellEditExit = null;
                    this.SetHandler<IgbGridEditDoneEventArgs>(this.Name, "CellEditExit", null, null);
                    // Passing null as the new value makes the ref callback null out
                    // _cellEditExitRef instead of storing a name.
                    this.OnRefChanged("CellEditExit", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _cellEditExitRef = null;
                        MarkPropDirty("CellEditExitRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'CellEdit'
        /// event.
        /// </summary>
		[Parameter]
        public string CellEditScript
        {
            get { return this._cellEditScript; }
            set
            {
                            // CellEditScript and the CellEdit callback both go through the
                            // "CellEdit" ref and both write _cellEditRef, so whichever of the two
                            // is assigned last decides what runs for this event. The script string
                            // is handed to OnRefChanged as given, including null.
                            this.OnRefChanged("CellEdit", null, value, true, false, (refName, oldValue, newValue) => {
				_cellEditRef = refName;
                MarkPropDirty("CellEditRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'cellEdit' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbGridEditEventArgs> CellEdit
        {
            get
            {
                if (this._cellEdit != null)
                {
                    return this._cellEdit.Value;
                }
                return EventCallback<IgbGridEditEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _cellEdit, ref this.eventCallbacksCache))
                    {
                        this._cellEdit = value;
                        this.SetHandler<IgbGridEditEventArgs>(this.Name, "CellEdit", value, (args) =>
                        {
                        });
                        // This replaces any script ref set through CellEditScript, since both
                        // write the same ref under the same name.
                        this.OnRefChanged("CellEdit", null, "event:::CellEdit", true, false, (refName, oldValue, newValue) =>
                        {
                            _cellEditRef = refName;
                            MarkPropDirty("CellEditRef");
                        });
                    }
                }
                else
                {
                    this._cellEdit = null;
                    this.SetHandler<IgbGridEditEventArgs>(this.Name, "CellEdit", null, null);
                    // Because CellEdit shares the "CellEdit" ref with CellEditScript, assigning
                    // Empty here also nulls a ref that CellEditScript set earlier.
                    this.OnRefChanged("CellEdit", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _cellEditRef = null;
                        MarkPropDirty("CellEditRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'RowEditEnter'
        /// event.
        /// </summary>
		[Parameter]
        public string RowEditEnterScript
        {
            get { return this._rowEditEnterScript; }
            set
            {
                            // This shares the "RowEditEnter" ref and _rowEditEnterRef with the
                            // RowEditEnter callback, so the later of the two assignments wins.
                            this.OnRefChanged("RowEditEnter", null, value, true, false, (refName, oldValue, newValue) => {
				_rowEditEnterRef = refName;
                MarkPropDirty("RowEditEnterRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'rowEditEnter' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbGridEditEventArgs> RowEditEnter
        {
            get
            {
                if (this._rowEditEnter != null)
                {
                    return this._rowEditEnter.Value;
                }
                return EventCallback<IgbGridEditEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _rowEditEnter, ref this.eventCallbacksCache))
                    {
                        this._rowEditEnter = value;
                        this.SetHandler<IgbGridEditEventArgs>(this.Name, "RowEditEnter", value, (args) =>
                        {
                        });
                        // This overwrites a ref set by RowEditEnterScript. Assigning Empty later
                        // nulls that shared ref.
                        this.OnRefChanged("RowEditEnter", null, "event:::RowEditEnter", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowEditEnterRef = refName;
                            MarkPropDirty("RowEditEnterRef");
                        });
                    }
                }
                else
                {
                    this._rowEditEnter = null;
                    this.SetHandler<IgbGridEditEventArgs>(this.Name, "RowEditEnter", null, null);
                    this.OnRefChanged("RowEditEnter", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowEditEnterRef = null;
                        MarkPropDirty("RowEditEnterRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'RowEdit'
        /// event.
        /// </summary>
		[Parameter]
        public string RowEditScript
        {
            get { return this._rowEditScript; }
            set
            {
                            // This pairs with the RowEdit callback through the same "RowEdit" ref
                            // name, so setting one replaces the other's ref.
                            this.OnRefChanged("RowEdit", null, value, true, false, (refName, oldValue, newValue) => {
				_rowEditRef = refName;
                MarkPropDirty("RowEditRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'rowEdit' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbGridEditEventArgs> RowEdit
        {
            get
            {
                if (this._rowEdit != null)
                {
                    return this._rowEdit.Value;
                }
                return EventCallback<IgbGridEditEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridEditEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _rowEdit, ref this.eventCallbacksCache))
                    {
                        this._rowEdit = value;
                        this.SetHandler<IgbGridEditEventArgs>(this.Name, "RowEdit", value, (args) =>
                        {
                        });
                        // A script ref from RowEditScript is replaced here, and clearing this
                        // callback with Empty clears the shared _rowEditRef too.
                        this.OnRefChanged("RowEdit", null, "event:::RowEdit", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowEditRef = refName;
                            MarkPropDirty("RowEditRef");
                        });
                    }
                }
                else
                {
                    this._rowEdit = null;
                    this.SetHandler<IgbGridEditEventArgs>(this.Name, "RowEdit", null, null);
                    this.OnRefChanged("RowEdit", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowEditRef = null;
                        MarkPropDirty("RowEditRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'RowEditDone'
        /// event.
        /// </summary>
		[Parameter]
        public string RowEditDoneScript
        {
            get { return this._rowEditDoneScript; }
            set
            {
                            // RowEditDoneScript and the RowEditDone callback share "RowEditDone"
                            // and _rowEditDoneRef, so the last assignment decides.
                            this.OnRefChanged("RowEditDone", null, value, true, false, (refName, oldValue, newValue) => {
				_rowEditDoneRef = refName;
                MarkPropDirty("RowEditDoneRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'rowEditDone' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbGridEditDoneEventArgs> RowEditDone
        {
            get
            {
                if (this._rowEditDone != null)
                {
                    return this._rowEditDone.Value;
                }
                return EventCallback<IgbGridEditDoneEventArgs>.Empty;
            }
            set
            {
                // RowEditDone, RowEditExit and CellEditExit take IgbGridEditDoneEventArgs, while
                // CellEdit, RowEditEnter and RowEdit take IgbGridEditEventArgs. Moving a handler
                // between these groups changes its argument type.
                if (!value.Equals(EventCallback<IgbGridEditDoneEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _rowEditDone, ref this.eventCallbacksCache))
                    {
                        this._rowEditDone = value;
                        this.SetHandler<IgbGridEditDoneEventArgs>(this.Name, "RowEditDone", value, (args) =>
                        {
                        });
                        // This replaces any ref set by RowEditDoneScript. The callback and the
                        // script do not both stay active.
                        this.OnRefChanged("RowEditDone", null, "event:::RowEditDone", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowEditDoneRef = refName;
                            MarkPropDirty("RowEditDoneRef");
                        });
                    }
                }
                else
                {
                    this._rowEditDone = null;
                    this.SetHandler<IgbGridEditDoneEventArgs>(this.Name, "RowEditDone", null, null);
                    this.OnRefChanged("RowEditDone", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowEditDoneRef = null;
                        MarkPropDirty("RowEditDoneRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'RowEditExit'
        /// event.
        /// </summary>
		[Parameter]
        public string RowEditExitScript
        {
            get { return this._rowEditExitScript; }
            set
            {
                            // This shares the "RowEditExit" ref with the RowEditExit callback, so
                            // only the most recent of the two assignments is in effect.
                            this.OnRefChanged("RowEditExit", null, value, true, false, (refName, oldValue, newValue) => {
				_rowEditExitRef = refName;
                MarkPropDirty("RowEditExitRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'rowEditExit' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbGridEditDoneEventArgs> RowEditExit
        {
            get
            {
                if (this._rowEditExit != null)
                {
                    return this._rowEditExit.Value;
                }
                return EventCallback<IgbGridEditDoneEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbGridEditDoneEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _rowEditExit, ref this.eventCallbacksCache))
                    {
                        this._rowEditExit = value;
                        this.SetHandler<IgbGridEditDoneEventArgs>(this.Name, "RowEditExit", value, (args) =>
                        {
                        });
                        // This overwrites a ref from RowEditExitScript, and a later Empty
                        // assignment nulls it.
                        this.OnRefChanged("RowEditExit", null, "event:::RowEditExit", true, false, (refName, oldValue, newValue) =>
                        {
                            _rowEditExitRef = refName;
                            MarkPropDirty("RowEditExitRef");
                        });
                    }
                }
                else
                {
                    this._rowEditExit = null;
                    this.SetHandler<IgbGridEditDoneEventArgs>(this.Name, "RowEditExit", null, null);
                    this.OnRefChanged("RowEditExit", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _rowEditExitRef = null;
                        MarkPropDirty("RowEditExitRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'ColumnInit'
        /// event.
        /// </summary>
		[Parameter]
        public string ColumnInitScript
        {
            get { return this._columnInitScript; }
            set
            {
                            // ColumnInitScript and the ColumnInit callback write the same
                            // _columnInitRef under "ColumnInit", so setting either replaces the
                            // other.
                            this.OnRefChanged("ColumnInit", null, value, true, false, (refName, oldValue, newValue) => {
				_columnInitRef = refName;
                MarkPropDirty("ColumnInitRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'columnInit' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbColumnComponentEventArgs> ColumnInit
        {
            get
            {
                if (this._columnInit != null)
                {
                    return this._columnInit.Value;
                }
                return EventCallback<IgbColumnComponentEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnComponentEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _columnInit, ref this.eventCallbacksCache))
                    {
                        this._columnInit = value;
                        this.SetHandler<IgbColumnComponentEventArgs>(this.Name, "ColumnInit", value, (args) =>
                        {
                        });
                        // This replaces a ref set by ColumnInitScript. Clearing with Empty removes
                        // it for both.
                        this.OnRefChanged("ColumnInit", null, "event:::ColumnInit", true, false, (refName, oldValue, newValue) =>
                        {
                            _columnInitRef = refName;
                            MarkPropDirty("ColumnInitRef");
                        });
                    }
                }
                else
                {
                    this._columnInit = null;
                    this.SetHandler<IgbColumnComponentEventArgs>(this.Name, "ColumnInit", null, null);
                    this.OnRefChanged("ColumnInit", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _columnInitRef = null;
                        MarkPropDirty("ColumnInitRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'ColumnsAutogenerated'
        /// event.
        /// </summary>
		[Parameter]
        public string ColumnsAutogeneratedScript
        {
            get { return this._columnsAutogeneratedScript; }
            set
            {
                            // This shares "ColumnsAutogenerated" and _columnsAutogeneratedRef with
                            // the callback of the same name, so the last assignment wins.
                            this.OnRefChanged("ColumnsAutogenerated", null, value, true, false, (refName, oldValue, newValue) => {
				_columnsAutogeneratedRef = refName;
                MarkPropDirty("ColumnsAutogeneratedRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'columnsAutogenerated' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbColumnsAutoGeneratedEventArgs> ColumnsAutogenerated
        {
            get
            {
                if (this._columnsAutogenerated != null)
                {
                    return this._columnsAutogenerated.Value;
                }
                return EventCallback<IgbColumnsAutoGeneratedEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbColumnsAutoGeneratedEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _columnsAutogenerated, ref this.eventCallbacksCache))
                    {
                        this._columnsAutogenerated = value;
                        this.SetHandler<IgbColumnsAutoGeneratedEventArgs>(this.Name, "ColumnsAutogenerated", value, (args) =>
                        {
                        });
                        // This overwrites any ref from ColumnsAutogeneratedScript.
                        this.OnRefChanged("ColumnsAutogenerated", null, "event:::ColumnsAutogenerated", true, false, (refName, oldValue, newValue) =>
                        {
                            _columnsAutogeneratedRef = refName;
                            MarkPropDirty("ColumnsAutogeneratedRef");
                        });
                    }
                }
                else
                {
                    this._columnsAutogenerated = null;
                    this.SetHandler<IgbColumnsAutoGeneratedEventArgs>(this.Name, "ColumnsAutogenerated", null, null);
                    this.OnRefChanged("ColumnsAutogenerated", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _columnsAutogeneratedRef = null;
                        MarkPropDirty("ColumnsAutogeneratedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'Sorting'
        /// event.
        /// </summary>
		[Parameter]
        public string SortingScript
        {
            get { return this._sortingScript; }
            set
            {
                            // SortingScript and the Sorting callback share the "Sorting" ref, so
                            // only the most recently assigned one is referenced.
                            this.OnRefChanged("Sorting", null, value, true, false, (refName, oldValue, newValue) => {
				_sortingRef = refName;
                MarkPropDirty("SortingRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'sorting' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbSortingEventArgs> Sorting
        {
            get
            {
                if (this._sorting != null)
                {
                    return this._sorting.Value;
                }
                return EventCallback<IgbSortingEventArgs>.Empty;
            }
            set
            {
                // Sorting and SortingDone are separate events with separate refs and argument
                // types (IgbSortingEventArgs versus IgbSortingExpressionEventArgs), so a handler
                // set on one is never called for the other.
                if (!value.Equals(EventCallback<IgbSortingEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _sorting, ref this.eventCallbacksCache))
                    {
                        this._sorting = value;
                        this.SetHandler<IgbSortingEventArgs>(this.Name, "Sorting", value, (args) =>
                        {
                        });
                        // This replaces a ref set by SortingScript. Assigning Empty afterwards
                        // nulls _sortingRef for both.
                        this.OnRefChanged("Sorting", null, "event:::Sorting", true, false, (refName, oldValue, newValue) =>
                        {
                            _sortingRef = refName;
                            MarkPropDirty("SortingRef");
                        });
                    }
                }
                else
                {
                    this._sorting = null;
                    this.SetHandler<IgbSortingEventArgs>(this.Name, "Sorting", null, null);
                    this.OnRefChanged("Sorting", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _sortingRef = null;
                        MarkPropDirty("SortingRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'SortingDone'
        /// event.
        /// </summary>
		[Parameter]
        public string SortingDoneScript
        {
            get { return this._sortingDoneScript; }
            set
            {
                            // This pairs with the SortingDone callback through "SortingDone". The
                            // later assignment decides what _sortingDoneRef holds.
                            this.OnRefChanged("SortingDone", null, value, true, false, (refName, oldValue, newValue) => {
				_sortingDoneRef = refName;
                MarkPropDirty("SortingDoneRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'sortingDone' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbSortingExpressionEventArgs> SortingDone
        {
            get
            {
                if (this._sortingDone != null)
                {
                    return this._sortingDone.Value;
                }
                return EventCallback<IgbSortingExpressionEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbSortingExpressionEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _sortingDone, ref this.eventCallbacksCache))
                    {
                        this._sortingDone = value;
                        this.SetHandler<IgbSortingExpressionEventArgs>(this.Name, "SortingDone", value, (args) =>
                        {
                        });
                        // This overwrites any ref from SortingDoneScript.
                        this.OnRefChanged("SortingDone", null, "event:::SortingDone", true, false, (refName, oldValue, newValue) =>
                        {
                            _sortingDoneRef = refName;
                            MarkPropDirty("SortingDoneRef");
                        });
                    }
                }
                else
                {
                    this._sortingDone = null;
                    this.SetHandler<IgbSortingExpressionEventArgs>(this.Name, "SortingDone", null, null);
                    this.OnRefChanged("SortingDone", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _sortingDoneRef = null;
                        MarkPropDirty("SortingDoneRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'Filtering'
        /// event.
        /// </summary>
		[Parameter]
        public string FilteringScript
        {
            get { return this._filteringScript; }
            set
            {
                            // FilteringScript and the Filtering callback share "Filtering" and
                            // _filteringRef, so the later assignment replaces the earlier one.
                            this.OnRefChanged("Filtering", null, value, true, false, (refName, oldValue, newValue) => {
				_filteringRef = refName;
                MarkPropDirty("FilteringRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'filtering' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbFilteringEventArgs> Filtering
        {
            get
            {
                if (this._filtering != null)
                {
                    return this._filtering.Value;
                }
                return EventCallback<IgbFilteringEventArgs>.Empty;
            }
            set
            {
                // Filtering and FilteringDone likewise keep separate refs. FilteringDone receives
                // IgbFilteringExpressionsTreeEventArgs, not IgbFilteringEventArgs.
                if (!value.Equals(EventCallback<IgbFilteringEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _filtering, ref this.eventCallbacksCache))
                    {
                        this._filtering = value;
                        this.SetHandler<IgbFilteringEventArgs>(this.Name, "Filtering", value, (args) =>
                        {
                        });
                        // This replaces a ref set by FilteringScript. Clearing with Empty nulls
                        // the shared ref.
                        this.OnRefChanged("Filtering", null, "event:::Filtering", true, false, (refName, oldValue, newValue) =>
                        {
                            _filteringRef = refName;
                            MarkPropDirty("FilteringRef");
                        });
                    }
                }
                else
                {
                    this._filtering = null;
                    this.SetHandler<IgbFilteringEventArgs>(this.Name, "Filtering", null, null);
                    this.OnRefChanged("Filtering", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _filteringRef = null;
                        MarkPropDirty("FilteringRef");
                    });
                }
            }
        }
        /// <summary>
        /// Sets/Gets a string with the contents of pre-compiled script for 'FilteringDone'
        /// event.
        /// </summary>
		[Parameter]
        public string FilteringDoneScript
        {
            get { return this._filteringDoneScript; }
            set
            {
                            // This shares "FilteringDone" with the FilteringDone callback, so
                            // setting either one replaces the other's ref.
                            this.OnRefChanged("FilteringDone", null, value, true, false, (refName, oldValue, newValue) => {
				_filteringDoneRef = refName;
                MarkPropDirty("FilteringDoneRef");
            });
            }
        }
        /// <summary>
        /// Sets/Gets a callback function upon 'filteringDone' event.
        /// </summary>
		[Parameter]
        public EventCallback<IgbFilteringExpressionsTreeEventArgs> FilteringDone
        {
            get
            {
                if (this._filteringDone != null)
                {
                    return this._filteringDone.Value;
                }
                return EventCallback<IgbFilteringExpressionsTreeEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbFilteringExpressionsTreeEventArgs>.Empty)){
                    if (!CompareEventCallbacks(value, _filteringDone, ref this.eventCallbacksCache))
                    {
                        this._filteringDone = value;
                        this.SetHandler<IgbFilteringExpressionsTreeEventArgs>(this.Name, "FilteringDone", value, (args) =>
                        {
                        });
                        // This overwrites any ref from FilteringDoneScript, and a later Empty
                        // assignment clears it for both.
                        this.OnRefChanged("FilteringDone", null, "event:::FilteringDone", true, false, (refName, oldValue, newValue) =>
                        {
                            _filteringDoneRef = refName;
                            MarkPropDirty("FilteringDoneRef");
                        });
                    }
                }
                else
                {
                    this._filteringDone = null;
                    this.SetHandler<IgbFilteringExpressionsTreeEventArgs>(this.Name, "FilteringDone", null, null);
                    this.OnRefChanged("FilteringDone", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _filteringDoneRef = null;
                        MarkPropDirty("FilteringDoneRef");
                    });
                }
            }
        }
    }
}
