using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDataGrid
    {
        //Parameter definitions

        /// <summary>
        /// The script that will be executed (as a function body) when the 'ColumnHiddenChanged' event fires
        /// </summary>
        [Parameter]
        public string ColumnHiddenChangedScript
        {
            get
            {
                return _columnHiddenChangedScript;
            }
            set
            {
                // ColumnHiddenChangedScript and the ColumnHiddenChanged action both write the same
                // _columnHiddenChangedRef field, so whichever setter runs last decides the ref.
                // The callback stores the ref name that OnRefChanged hands back, and MarkPropDirty
                // flags the ref property as changed.
                OnRefChanged("ColumnHiddenChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _columnHiddenChangedRef = refName;
                    MarkPropDirty("ColumnHiddenChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'ColumnHiddenChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbColumnHiddenChangedEventArgs> ColumnHiddenChanged
        {
            get
            {
                return _columnHiddenChanged;
            }
            set
            {
                // Null means detach. The registered handler is replaced with nothing and the
                // shared ref is set to null, even if it was last set from
                // ColumnHiddenChangedScript.
                if (value == null) {
                    _columnHiddenChanged = null;
                    var handler = SetActionHandler<IgbColumnHiddenChangedEventArgs>(Name, nameof(ColumnHiddenChanged), null, null);
                    OnRefChanged("ColumnHiddenChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _columnHiddenChangedRef = null;
                        MarkPropDirty("ColumnHiddenChangedRef");
                    });
                } else if (value != _columnHiddenChanged) {
                    // Reached only for a delegate that differs from the stored one. Delegate
                    // equality compares target and method, so assigning an equal handler again
                    // registers nothing.
                    _columnHiddenChanged = value;
                    // The empty lambda means this event does no write-back of its own. Compare
                    // ActualColumnsChanged, which passes a wrapper that updates ActualColumns.
                    var handler = SetActionHandler<IgbColumnHiddenChangedEventArgs>(Name, nameof(ColumnHiddenChanged), value, (args) => { });
                    // This passes the fixed string "event:::ColumnHiddenChanged" as the ref value
                    // instead of script text. Every action- or callback-backed event in this file
                    // uses the same "event:::" plus event name shape.
                    OnRefChanged("ColumnHiddenChanged", null, "event:::ColumnHiddenChanged", true, false, (refName, oldValue, newValue) => {
                        _columnHiddenChangedRef = refName;
                        MarkPropDirty("ColumnHiddenChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'ColumnPinnedChanged' event fires
        /// </summary>
        [Parameter]
        public string ColumnPinnedChangedScript
        {
            get
            {
                return _columnPinnedChangedScript;
            }
            set
            {
                // Same shared-ref rule as ColumnHiddenChangedScript. The last of this setter and
                // the ColumnPinnedChanged action to run decides _columnPinnedChangedRef.
                OnRefChanged("ColumnPinnedChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _columnPinnedChangedRef = refName;
                    MarkPropDirty("ColumnPinnedChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'ColumnPinnedChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbColumnPinnedChangedEventArgs> ColumnPinnedChanged
        {
            get
            {
                return _columnPinnedChanged;
            }
            set
            {
                // Null detaches the handler and clears the shared ref, including one set by
                // ColumnPinnedChangedScript.
                if (value == null) {
                    _columnPinnedChanged = null;
                    var handler = SetActionHandler<IgbColumnPinnedChangedEventArgs>(Name, nameof(ColumnPinnedChanged), null, null);
                    OnRefChanged("ColumnPinnedChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _columnPinnedChangedRef = null;
                        MarkPropDirty("ColumnPinnedChangedRef");
                    });
                } else if (value != _columnPinnedChanged) {
                    // Only a different delegate gets here; no state is written back for this
                    // event.
                    _columnPinnedChanged = value;
                    var handler = SetActionHandler<IgbColumnPinnedChangedEventArgs>(Name, nameof(ColumnPinnedChanged), value, (args) => { });
                    OnRefChanged("ColumnPinnedChanged", null, "event:::ColumnPinnedChanged", true, false, (refName, oldValue, newValue) => {
                        _columnPinnedChangedRef = refName;
                        MarkPropDirty("ColumnPinnedChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'CellValueChanging' event fires
        /// </summary>
        [Parameter]
        public string CellValueChangingScript
        {
            get
            {
                return _cellValueChangingScript;
            }
            set
            {
                // Shares _cellValueChangingRef with the CellValueChanging action, so the last
                // assignment of either wins.
                OnRefChanged("CellValueChanging", null, value, true, false, (refName, oldValue, newValue) => {
                    _cellValueChangingRef = refName;
                    MarkPropDirty("CellValueChangingRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'CellValueChanging' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridCellValueChangingEventArgs> CellValueChanging
        {
            get
            {
                return _cellValueChanging;
            }
            set
            {
                // Null detaches the handler and clears the shared ref, whatever set it.
                if (value == null) {
                    _cellValueChanging = null;
                    var handler = SetActionHandler<IgbGridCellValueChangingEventArgs>(Name, nameof(CellValueChanging), null, null);
                    OnRefChanged("CellValueChanging", null, null, true, false, (refName, oldValue, newValue) => {
                        _cellValueChangingRef = null;
                        MarkPropDirty("CellValueChangingRef");
                    });
                } else if (value != _cellValueChanging) {
                    // Only a different delegate gets here. The wrapper is empty, so nothing is
                    // mirrored into a property.
                    _cellValueChanging = value;
                    var handler = SetActionHandler<IgbGridCellValueChangingEventArgs>(Name, nameof(CellValueChanging), value, (args) => { });
                    OnRefChanged("CellValueChanging", null, "event:::CellValueChanging", true, false, (refName, oldValue, newValue) => {
                        _cellValueChangingRef = refName;
                        MarkPropDirty("CellValueChangingRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'DataCommitted' event fires
        /// </summary>
        [Parameter]
        public string DataCommittedScript
        {
            get
            {
                return _dataCommittedScript;
            }
            set
            {
                // Shares _dataCommittedRef with the DataCommitted action, so the last assignment
                // of either wins.
                OnRefChanged("DataCommitted", null, value, true, false, (refName, oldValue, newValue) => {
                    _dataCommittedRef = refName;
                    MarkPropDirty("DataCommittedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'DataCommitted' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridDataCommittedEventArgs> DataCommitted
        {
            get
            {
                return _dataCommitted;
            }
            set
            {
                // Null detaches the handler and clears the shared ref, whatever set it.
                if (value == null) {
                    _dataCommitted = null;
                    var handler = SetActionHandler<IgbGridDataCommittedEventArgs>(Name, nameof(DataCommitted), null, null);
                    OnRefChanged("DataCommitted", null, null, true, false, (refName, oldValue, newValue) => {
                        _dataCommittedRef = null;
                        MarkPropDirty("DataCommittedRef");
                    });
                } else if (value != _dataCommitted) {
                    // Only a different delegate gets here; no write-back for this event.
                    _dataCommitted = value;
                    var handler = SetActionHandler<IgbGridDataCommittedEventArgs>(Name, nameof(DataCommitted), value, (args) => { });
                    OnRefChanged("DataCommitted", null, "event:::DataCommitted", true, false, (refName, oldValue, newValue) => {
                        _dataCommittedRef = refName;
                        MarkPropDirty("DataCommittedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'RootSummariesChanged' event fires
        /// </summary>
        [Parameter]
        public string RootSummariesChangedScript
        {
            get
            {
                return _rootSummariesChangedScript;
            }
            set
            {
                // Shares _rootSummariesChangedRef with the RootSummariesChanged callback, so the
                // last assignment of either wins.
                OnRefChanged("RootSummariesChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _rootSummariesChangedRef = refName;
                    MarkPropDirty("RootSummariesChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'RootSummariesChanged' event fires
        /// </summary>
        [Parameter]
        public EventCallback<IgbDataSourceRootSummariesChangedEventArgs> RootSummariesChanged
        {
            get
            {
                // The backing field is nullable, but the getter never returns null. When nothing
                // is assigned it returns Empty, so Empty doubles as "no handler".
                return _rootSummariesChanged.HasValue ? _rootSummariesChanged.Value : EventCallback<IgbDataSourceRootSummariesChangedEventArgs>.Empty;
            }
            set
            {
                // EventCallback is a struct and cannot be null, so Empty is the detach signal
                // here. Assigning Empty clears the handler and the shared ref.
                if (value.Equals(EventCallback<IgbDataSourceRootSummariesChangedEventArgs>.Empty)) {
                    _rootSummariesChanged = null;
                    var handler = SetHandler<IgbDataSourceRootSummariesChangedEventArgs>(Name, nameof(RootSummariesChanged), null, null);
                    OnRefChanged("RootSummariesChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _rootSummariesChangedRef = null;
                        MarkPropDirty("RootSummariesChangedRef");
                    });
                } else if (!CompareEventCallbacks(value, _rootSummariesChanged, ref eventCallbacksCache)) {
                    // Reached only when CompareEventCallbacks reports the new callback as
                    // different from the stored one. Its eventCallbacksCache is passed by ref and
                    // is the same field SizeChanged uses.
                    _rootSummariesChanged = value;
                    // This uses SetHandler rather than SetActionHandler because the event is
                    // exposed as an EventCallback, not an Action.
                    var handler = SetHandler<IgbDataSourceRootSummariesChangedEventArgs>(Name, nameof(RootSummariesChanged), value, (args) => { });
                    OnRefChanged("RootSummariesChanged", null, "event:::RootSummariesChanged", true, false, (refName, oldValue, newValue) => {
                        _rootSummariesChangedRef = refName;
                        MarkPropDirty("RootSummariesChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'SizeChanged' event fires
        /// </summary>
        [Parameter]
        public string SizeChangedScript
        {
            get
            {
                return _sizeChangedScript;
            }
            set
            {
                // Shares _sizeChangedRef with the SizeChanged callback, so the last assignment of
                // either wins.
                OnRefChanged("SizeChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _sizeChangedRef = refName;
                    MarkPropDirty("SizeChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'SizeChanged' event fires
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridSizeChangedEventArgs> SizeChanged
        {
            get
            {
                // Returns Empty instead of null when no callback is stored, so a read before any
                // assignment is still usable.
                return _sizeChanged.HasValue ? _sizeChanged.Value : EventCallback<IgbGridSizeChangedEventArgs>.Empty;
            }
            set
            {
                // Empty is the detach signal for this struct-typed parameter. It clears the
                // handler and the shared ref.
                if (value.Equals(EventCallback<IgbGridSizeChangedEventArgs>.Empty)) {
                    _sizeChanged = null;
                    var handler = SetHandler<IgbGridSizeChangedEventArgs>(Name, nameof(SizeChanged), null, null);
                    OnRefChanged("SizeChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _sizeChangedRef = null;
                        MarkPropDirty("SizeChangedRef");
                    });
                } else if (!CompareEventCallbacks(value, _sizeChanged, ref eventCallbacksCache)) {
                    // Reached only when CompareEventCallbacks, using the cache shared with
                    // RootSummariesChanged, sees a different callback.
                    _sizeChanged = value;
                    var handler = SetHandler<IgbGridSizeChangedEventArgs>(Name, nameof(SizeChanged), value, (args) => { });
                    OnRefChanged("SizeChanged", null, "event:::SizeChanged", true, false, (refName, oldValue, newValue) => {
                        _sizeChangedRef = refName;
                        MarkPropDirty("SizeChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'ActualColumnsChanged' event fires
        /// </summary>
        [Parameter]
        public string ActualColumnsChangedScript
        {
            get
            {
                return _actualColumnsChangedScript;
            }
            set
            {
                // Shares _actualColumnsChangedRef with the ActualColumnsChanged action, so the
                // last assignment of either wins.
                OnRefChanged("ActualColumnsChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _actualColumnsChangedRef = refName;
                    MarkPropDirty("ActualColumnsChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'ActualColumnsChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridColumnsChangedEventArgs> ActualColumnsChanged
        {
            get
            {
                return _actualColumnsChanged;
            }
            set
            {
                // Null detaches the handler, and with it the write-back below. From then on
                // ActualColumns is no longer updated from this event.
                if (value == null) {
                    _actualColumnsChanged = null;
                    var handler = SetActionHandler<IgbGridColumnsChangedEventArgs>(Name, nameof(ActualColumnsChanged), null, null);
                    OnRefChanged("ActualColumnsChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _actualColumnsChangedRef = null;
                        MarkPropDirty("ActualColumnsChangedRef");
                    });
                } else if (value != _actualColumnsChanged) {
                    _actualColumnsChanged = value;
                    // When invoked with the event args, this wrapper mirrors the grid's columns
                    // into ActualColumns. It is registered only while a non-null action is
                    // assigned.
                    var handler = SetActionHandler<IgbGridColumnsChangedEventArgs>(Name, nameof(ActualColumnsChanged), value, (args) =>
                    {
                        IgbGridColumnCollection temp_value = null; 
                        temp_value = args.Columns;
                        if (temp_value != null)
                        {
                            // AttachChild and PropertyName bind the collection to this component
                            // under the name "ActualColumns". A null collection skips this step
                            // but is still stored below, which leaves ActualColumns null.
                            AttachChild(temp_value);
                            temp_value.PropertyName = "ActualColumns";
                        }
                        // This runs before the store. It receives the current value and may
                        // replace the incoming one through ref, and whatever it leaves in
                        // temp_value is what gets stored.
                        OnEventUpdatingActualColumns(_actualColumns, ref temp_value);
                            // With UseDirectRender, the public ActualColumns setter runs together
                            // with its own logic. Otherwise only the backing field changes, and
                            // that setter is bypassed.
                            if (UseDirectRender) {
                                ActualColumns = temp_value;
                            } else {
                                _actualColumns = temp_value;
                            }
                        // This is called after the value is stored, so anything reacting to the
                        // propagation sees the new ActualColumns.
                        OnPropertyPropagatedOut(Name, "ActualColumns");
                    });
                    OnRefChanged("ActualColumnsChanged", null, "event:::ActualColumnsChanged", true, false, (refName, oldValue, newValue) => {
                        _actualColumnsChangedRef = refName;
                        MarkPropDirty("ActualColumnsChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'ColumnsAutoGenerated' event fires
        /// </summary>
        [Parameter]
        public string ColumnsAutoGeneratedScript
        {
            get
            {
                return _columnsAutoGeneratedScript;
            }
            set
            {
                // Shares _columnsAutoGeneratedRef with the ColumnsAutoGenerated action, so the
                // last assignment of either wins.
                OnRefChanged("ColumnsAutoGenerated", null, value, true, false, (refName, oldValue, newValue) => {
                    _columnsAutoGeneratedRef = refName;
                    MarkPropDirty("ColumnsAutoGeneratedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'ColumnsAutoGenerated' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridColumnsAutoGeneratedEventArgs> ColumnsAutoGenerated
        {
            get
            {
                return _columnsAutoGenerated;
            }
            set
            {
                // Null detaches the handler and clears the shared ref, whatever set it.
                if (value == null) {
                    _columnsAutoGenerated = null;
                    var handler = SetActionHandler<IgbGridColumnsAutoGeneratedEventArgs>(Name, nameof(ColumnsAutoGenerated), null, null);
                    OnRefChanged("ColumnsAutoGenerated", null, null, true, false, (refName, oldValue, newValue) => {
                        _columnsAutoGeneratedRef = null;
                        MarkPropDirty("ColumnsAutoGeneratedRef");
                    });
                } else if (value != _columnsAutoGenerated) {
                    // Only a different delegate gets here; no write-back for this event.
                    _columnsAutoGenerated = value;
                    var handler = SetActionHandler<IgbGridColumnsAutoGeneratedEventArgs>(Name, nameof(ColumnsAutoGenerated), value, (args) => { });
                    OnRefChanged("ColumnsAutoGenerated", null, "event:::ColumnsAutoGenerated", true, false, (refName, oldValue, newValue) => {
                        _columnsAutoGeneratedRef = refName;
                        MarkPropDirty("ColumnsAutoGeneratedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'SelectedItemsChanged' event fires
        /// </summary>
        [Parameter]
        public string SelectedItemsChangedScript
        {
            get
            {
                return _selectedItemsChangedScript;
            }
            set
            {
                // Shares _selectedItemsChangedRef with the SelectedItemsChanged action, so the
                // last assignment of either wins.
                OnRefChanged("SelectedItemsChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectedItemsChangedRef = refName;
                    MarkPropDirty("SelectedItemsChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'SelectedItemsChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridSelectedItemsChangedEventArgs> SelectedItemsChanged
        {
            get
            {
                return _selectedItemsChanged;
            }
            set
            {
                // Null detaches the handler, and with it the write-back into SelectedItems.
                if (value == null) {
                    _selectedItemsChanged = null;
                    var handler = SetActionHandler<IgbGridSelectedItemsChangedEventArgs>(Name, nameof(SelectedItemsChanged), null, null);
                    OnRefChanged("SelectedItemsChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectedItemsChangedRef = null;
                        MarkPropDirty("SelectedItemsChangedRef");
                    });
                } else if (value != _selectedItemsChanged) {
                    _selectedItemsChanged = value;
                    // This wrapper mirrors the event's current items into SelectedItems. It is
                    // registered only while a non-null action is assigned.
                    var handler = SetActionHandler<IgbGridSelectedItemsChangedEventArgs>(Name, nameof(SelectedItemsChanged), value, (args) =>
                    {
                        IgbGridSelectedItemsCollection temp_value = null; 
                        temp_value = args.CurrentItems;
                        if (temp_value != null)
                        {
                            // This binds the collection to this component as "SelectedItems". A
                            // null value skips binding but is still stored.
                            AttachChild(temp_value);
                            temp_value.PropertyName = "SelectedItems";
                        }
                            // There is no OnEventUpdating hook for this property, so the items are
                            // stored exactly as received. UseDirectRender again chooses between
                            // the public setter and the bare field.
                            if (UseDirectRender) {
                                SelectedItems = temp_value;
                            } else {
                                _selectedItems = temp_value;
                            }
                        // This notifies only after the store, so readers see the new selection.
                        OnPropertyPropagatedOut(Name, "SelectedItems");
                    });
                    OnRefChanged("SelectedItemsChanged", null, "event:::SelectedItemsChanged", true, false, (refName, oldValue, newValue) => {
                        _selectedItemsChangedRef = refName;
                        MarkPropDirty("SelectedItemsChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'SelectedKeysChanged' event fires
        /// </summary>
        [Parameter]
        public string SelectedKeysChangedScript
        {
            get
            {
                return _selectedKeysChangedScript;
            }
            set
            {
                // Shares _selectedKeysChangedRef with the SelectedKeysChanged action, so the last
                // assignment of either wins.
                OnRefChanged("SelectedKeysChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectedKeysChangedRef = refName;
                    MarkPropDirty("SelectedKeysChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'SelectedKeysChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridSelectedKeysChangedEventArgs> SelectedKeysChanged
        {
            get
            {
                return _selectedKeysChanged;
            }
            set
            {
                // Null detaches the handler, and with it the write-back into SelectedKeys.
                if (value == null) {
                    _selectedKeysChanged = null;
                    var handler = SetActionHandler<IgbGridSelectedKeysChangedEventArgs>(Name, nameof(SelectedKeysChanged), null, null);
                    OnRefChanged("SelectedKeysChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectedKeysChangedRef = null;
                        MarkPropDirty("SelectedKeysChangedRef");
                    });
                } else if (value != _selectedKeysChanged) {
                    _selectedKeysChanged = value;
                    // This wrapper mirrors the event's current keys into SelectedKeys. It is
                    // registered only while a non-null action is assigned.
                    var handler = SetActionHandler<IgbGridSelectedKeysChangedEventArgs>(Name, nameof(SelectedKeysChanged), value, (args) =>
                    {
                        IgbGridSelectedKeysCollection temp_value = null; 
                        temp_value = args.CurrentKeys;
                        if (temp_value != null)
                        {
                            // This binds the collection as "SelectedKeys". A null value skips
                            // binding but is still stored.
                            AttachChild(temp_value);
                            temp_value.PropertyName = "SelectedKeys";
                        }
                            // There is no adjustment hook here, so the received keys are stored
                            // unchanged. UseDirectRender picks the public setter over the bare
                            // field.
                            if (UseDirectRender) {
                                SelectedKeys = temp_value;
                            } else {
                                _selectedKeys = temp_value;
                            }
                        // This runs after the store, so the propagated SelectedKeys is already the
                        // new value.
                        OnPropertyPropagatedOut(Name, "SelectedKeys");
                    });
                    OnRefChanged("SelectedKeysChanged", null, "event:::SelectedKeysChanged", true, false, (refName, oldValue, newValue) => {
                        _selectedKeysChangedRef = refName;
                        MarkPropDirty("SelectedKeysChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'SelectedCellsChanged' event fires
        /// </summary>
        [Parameter]
        public string SelectedCellsChangedScript
        {
            get
            {
                return _selectedCellsChangedScript;
            }
            set
            {
                // Shares _selectedCellsChangedRef with the SelectedCellsChanged action, so the
                // last assignment of either wins.
                OnRefChanged("SelectedCellsChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectedCellsChangedRef = refName;
                    MarkPropDirty("SelectedCellsChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'SelectedCellsChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridSelectedCellsChangedEventArgs> SelectedCellsChanged
        {
            get
            {
                return _selectedCellsChanged;
            }
            set
            {
                // Null detaches the handler, and with it the write-back into SelectedCells.
                if (value == null) {
                    _selectedCellsChanged = null;
                    var handler = SetActionHandler<IgbGridSelectedCellsChangedEventArgs>(Name, nameof(SelectedCellsChanged), null, null);
                    OnRefChanged("SelectedCellsChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectedCellsChangedRef = null;
                        MarkPropDirty("SelectedCellsChangedRef");
                    });
                } else if (value != _selectedCellsChanged) {
                    _selectedCellsChanged = value;
                    // This wrapper mirrors the event's current cells into SelectedCells. It is
                    // registered only while a non-null action is assigned.
                    var handler = SetActionHandler<IgbGridSelectedCellsChangedEventArgs>(Name, nameof(SelectedCellsChanged), value, (args) =>
                    {
                        IgbGridSelectedCellsCollection temp_value = null; 
                        temp_value = args.CurrentCells;
                        if (temp_value != null)
                        {
                            // This binds the collection as "SelectedCells". A null value skips
                            // binding but still reaches the hook and the store.
                            AttachChild(temp_value);
                            temp_value.PropertyName = "SelectedCells";
                        }
                        // The hook sees the old value and may replace the incoming one through ref
                        // before it is stored.
                        OnEventUpdatingSelectedCells(_selectedCells, ref temp_value);
                            // UseDirectRender routes through the public SelectedCells setter;
                            // otherwise only the backing field is written.
                            if (UseDirectRender) {
                                SelectedCells = temp_value;
                            } else {
                                _selectedCells = temp_value;
                            }
                        OnPropertyPropagatedOut(Name, "SelectedCells");
                    });
                    OnRefChanged("SelectedCellsChanged", null, "event:::SelectedCellsChanged", true, false, (refName, oldValue, newValue) => {
                        _selectedCellsChangedRef = refName;
                        MarkPropDirty("SelectedCellsChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'SelectionChanged' event fires
        /// </summary>
        [Parameter]
        public string SelectionChangedScript
        {
            get
            {
                return _selectionChangedScript;
            }
            set
            {
                // Shares _selectionChangedRef with the SelectionChanged action, so the last
                // assignment of either wins.
                OnRefChanged("SelectionChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectionChangedRef = refName;
                    MarkPropDirty("SelectionChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'SelectionChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridSelectionChangedEventArgs> SelectionChanged
        {
            get
            {
                return _selectionChanged;
            }
            set
            {
                // Null detaches the handler and clears the shared ref, whatever set it.
                if (value == null) {
                    _selectionChanged = null;
                    var handler = SetActionHandler<IgbGridSelectionChangedEventArgs>(Name, nameof(SelectionChanged), null, null);
                    OnRefChanged("SelectionChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectionChangedRef = null;
                        MarkPropDirty("SelectionChangedRef");
                    });
                } else if (value != _selectionChanged) {
                    // Only a different delegate gets here; no write-back for this event.
                    _selectionChanged = value;
                    var handler = SetActionHandler<IgbGridSelectionChangedEventArgs>(Name, nameof(SelectionChanged), value, (args) => { });
                    OnRefChanged("SelectionChanged", null, "event:::SelectionChanged", true, false, (refName, oldValue, newValue) => {
                        _selectionChangedRef = refName;
                        MarkPropDirty("SelectionChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'ActiveCellChanged' event fires
        /// </summary>
        [Parameter]
        public string ActiveCellChangedScript
        {
            get
            {
                return _activeCellChangedScript;
            }
            set
            {
                // Shares _activeCellChangedRef with the ActiveCellChanged action, so the last
                // assignment of either wins.
                OnRefChanged("ActiveCellChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _activeCellChangedRef = refName;
                    MarkPropDirty("ActiveCellChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'ActiveCellChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridActiveCellChangedEventArgs> ActiveCellChanged
        {
            get
            {
                return _activeCellChanged;
            }
            set
            {
                // Null detaches the handler, and with it the write-back into ActiveCell.
                if (value == null) {
                    _activeCellChanged = null;
                    var handler = SetActionHandler<IgbGridActiveCellChangedEventArgs>(Name, nameof(ActiveCellChanged), null, null);
                    OnRefChanged("ActiveCellChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _activeCellChangedRef = null;
                        MarkPropDirty("ActiveCellChangedRef");
                    });
                } else if (value != _activeCellChanged) {
                    _activeCellChanged = value;
                    // This wrapper mirrors the new active cell into ActiveCell. It is registered
                    // only while a non-null action is assigned.
                    var handler = SetActionHandler<IgbGridActiveCellChangedEventArgs>(Name, nameof(ActiveCellChanged), value, (args) =>
                    {
                        IgbGridCellPosition temp_value = null; 
                        temp_value = args.NewActiveCell;
                        if (temp_value != null)
                        {
                            // Only AttachChild is called here. Unlike the collection-valued
                            // events, no PropertyName is set on the cell position. A null cell is
                            // still stored.
                            AttachChild(temp_value);
                        }
                            // There is no adjustment hook here. UseDirectRender picks the public
                            // ActiveCell setter over the bare field.
                            if (UseDirectRender) {
                                ActiveCell = temp_value;
                            } else {
                                _activeCell = temp_value;
                            }
                        OnPropertyPropagatedOut(Name, "ActiveCell");
                    });
                    OnRefChanged("ActiveCellChanged", null, "event:::ActiveCellChanged", true, false, (refName, oldValue, newValue) => {
                        _activeCellChangedRef = refName;
                        MarkPropDirty("ActiveCellChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The script that will be executed (as a function body) when the 'SelectedCellRangesChanged' event fires
        /// </summary>
        [Parameter]
        public string SelectedCellRangesChangedScript
        {
            get
            {
                return _selectedCellRangesChangedScript;
            }
            set
            {
                // Shares _selectedCellRangesChangedRef with the SelectedCellRangesChanged action,
                // so the last assignment of either wins.
                OnRefChanged("SelectedCellRangesChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _selectedCellRangesChangedRef = refName;
                    MarkPropDirty("SelectedCellRangesChangedRef");
                });
            }
        }

        /// <summary>
        /// An action that will be executed when the 'SelectedCellRangesChanged' event fires
        /// </summary>
        [Parameter]
        public Action<IgbGridSelectedCellRangesChangedEventArgs> SelectedCellRangesChanged
        {
            get
            {
                return _selectedCellRangesChanged;
            }
            set
            {
                // Null detaches the handler, and with it the write-back into SelectedCellRanges.
                if (value == null) {
                    _selectedCellRangesChanged = null;
                    var handler = SetActionHandler<IgbGridSelectedCellRangesChangedEventArgs>(Name, nameof(SelectedCellRangesChanged), null, null);
                    OnRefChanged("SelectedCellRangesChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _selectedCellRangesChangedRef = null;
                        MarkPropDirty("SelectedCellRangesChangedRef");
                    });
                } else if (value != _selectedCellRangesChanged) {
                    _selectedCellRangesChanged = value;
                    // This wrapper mirrors the event's current ranges into SelectedCellRanges. It
                    // is registered only while a non-null action is assigned.
                    var handler = SetActionHandler<IgbGridSelectedCellRangesChangedEventArgs>(Name, nameof(SelectedCellRangesChanged), value, (args) =>
                    {
                        IgbGridSelectedCellRangesCollection temp_value = null; 
                        temp_value = args.CurrentRanges;
                        if (temp_value != null)
                        {
                            // This binds the collection as "SelectedCellRanges". A null value
                            // skips binding but is still stored.
                            AttachChild(temp_value);
                            temp_value.PropertyName = "SelectedCellRanges";
                        }
                            // There is no adjustment hook here, so the ranges are stored as
                            // received. UseDirectRender picks the public setter over the bare
                            // field.
                            if (UseDirectRender) {
                                SelectedCellRanges = temp_value;
                            } else {
                                _selectedCellRanges = temp_value;
                            }
                        // This runs after the store, so the propagated SelectedCellRanges is the
                        // new value.
                        OnPropertyPropagatedOut(Name, "SelectedCellRanges");
                    });
                    OnRefChanged("SelectedCellRangesChanged", null, "event:::SelectedCellRangesChanged", true, false, (refName, oldValue, newValue) => {
                        _selectedCellRangesChangedRef = refName;
                        MarkPropDirty("SelectedCellRangesChangedRef");
                    });
                }
            }
        }

    }
}
