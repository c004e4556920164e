using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDataGrid : BaseRendererControl
    {
        public override string Type { get { return "DataGrid";} }

        protected override string ParentTypeName
        {
            get
            {
                return "DataGridParent";
            }
        }

        protected override bool NeedsDynamicContent
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Registration happens only when no load has been requested yet, so repeated calls do not
        /// register the module twice.
        /// </summary>
        protected override void EnsureModulesLoaded() 
        {
            if (!IgbDataGridModule.IsLoadRequested(IgBlazor))
                IgbDataGridModule.Register(IgBlazor);
        }

        protected override ControlEventBehavior DefaultEventBehavior
        {
            get
            {
                return ControlEventBehavior.Queued;
            }
        }

        /// <summary>
        /// Font sizes start at 14.0 until a value is assigned.
        /// </summary>
        double _editFontSize = 14.0;
        double _cellFontSize = 14.0;
        double _sectionHeaderFontSize = 14.0;
        double _summaryRootLabelFontSize = 14.0;
        double _summarySectionLabelFontSize = 14.0;
        double _summaryRootValueFontSize = 14.0;
        double _summarySectionValueFontSize = 14.0;
        double _headerFontSize = 14.0;

        /// <summary>
        /// Setup runs first. The public change callbacks then start as no-op delegates, so they can
        /// be invoked without a null check, and their private backing fields start as null.
        /// </summary>
        public IgbDataGrid()
        {
            OnCreatedIgbDataGrid();
            SelectedItemsChanged = e => { };
            _selectedItemsChanged = null;
            SelectedKeysChanged = e => { };
            _selectedKeysChanged = null;
            SelectedCellsChanged = e => { };
            _selectedCellsChanged = null;
            SelectedCellRangesChanged = e => { };
            _selectedCellRangesChanged = null;
            SortDescriptionsChanged = e => { };
            _sortDescriptionsChanged = null;
            GroupDescriptionsChanged = e => { };
            _groupDescriptionsChanged = null;
            FilterExpressionsChanged = e => { };
            _filterExpressionsChanged = null;
            SummaryDescriptionsChanged = e => { };
            _summaryDescriptionsChanged = null;
            ActualColumnsChanged = e => { };
            _actualColumnsChanged = null;
        }

        CollectionAdapter<IgbDataGridColumn, IgbDataGridColumn> _columnsAdapter;
        IgbGridColumnCollection _allColumns;
        /// <summary>
        /// Builds the column collections and registers the internal event handlers. It runs once,
        /// from the constructor.
        /// </summary>
        void OnCreatedIgbDataGrid()
        {
            _allColumns = new IgbGridColumnCollection(this, "Columns");
            // Reading ContentColumns creates that collection on first use, so it exists before the
            // adapter receives it. The element projection is the identity, since source and target
            // types are the same.
            _columnsAdapter = new CollectionAdapter<IgbDataGridColumn, IgbDataGridColumn>(ContentColumns, ActualColumns, _allColumns,
                (s) => s,
                (s) => { },
                (s) => { },
                null
            );
            // Columns declared manually through Columns are also fed into the adapter, alongside
            // the content columns.
            _columnsAdapter.SubcribeToManual(this.Columns);
            // Edits are not accepted automatically. The three internal handlers below route
            // row-edit end, commits and custom filtering through this class.
            AutoAcceptEdits = false;
            DataCommittingInternal = OnDataCommitting;
            RowEditEndedInternal = OnRowEditEnded;
            CustomFilterRequestedInternal = OnCustomFilterRequested;
        }
        


        string _rowEditEndedRef;
        System.Action<IgbGridRowEditEndedEventArgs> _rowEditEndedInternal;
        /// <summary>
        /// Assigning the same delegate again does nothing. A new delegate registers the handler and
        /// records the event reference. Null unregisters both and clears the reference. Each change
        /// marks RowEditEndedRef dirty so it is sent on the next sync.
        /// </summary>
        System.Action<IgbGridRowEditEndedEventArgs> RowEditEndedInternal 
        {
            get { return _rowEditEndedInternal; }
            set
            {
                if (value != null)
                {
                    if (value != _rowEditEndedInternal)
                    {
                        _rowEditEndedInternal = value;
                        this.SetActionHandler(Name, "RowEditEnded", value, (args) => { });
                        OnRefChanged("RowEditEnded", null, "event:::RowEditEnded", true, false, (refName, oldValue, newValue) => {
                            _rowEditEndedRef = refName; MarkPropDirty("RowEditEndedRef");
                        });
                    }
                }
                else
                {
                    _rowEditEndedInternal = null;
                    this.SetActionHandler(Name, "RowEditEnded", null, null);
                    OnRefChanged("RowEditEnded", null, null, true, false, (refName, oldValue, newValue) => {
                        _rowEditEndedRef = null; MarkPropDirty("RowEditEndedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Fires when a row edit has ended.
        /// </summary>
        [Parameter]
        public Action<IgbGridRowEditEndedEventArgs> RowEditEnded { get; set; }
        /// <summary>
        /// Runs after the DataGrid's user RowEditEnded handler. Every finished row edit then either
        /// commits or cancels all pending edits, depending on CanCommitAsync. Commits flow on into
        /// OnDataCommitting. The method is async void, so callers do not await it.
        /// </summary>
        private async void OnRowEditEnded(IgbGridRowEditEndedEventArgs args)
        {
            if (RowEditEnded != null)
                RowEditEnded(args);

            // The check and the follow-up call are separate round trips to the grid.
            if (await CanCommitAsync())
                await CommitEditsAsync();
            else
                await CancelEditsAsync();
        }


        string _dataCommittingRef;
        System.Action<IgbGridDataCommittingEventArgs> _dataCommittingInternal;
        /// <summary>
        /// Follows the same register, replace and clear rules as RowEditEndedInternal, keyed on
        /// "DataCommitting".
        /// </summary>
        System.Action<IgbGridDataCommittingEventArgs> DataCommittingInternal 
        {
            get { return _dataCommittingInternal; }
            set
            {
                if (value != null)
                {
                    if (value != _dataCommittingInternal)
                    {
                        _dataCommittingInternal = value;
                        this.SetActionHandler(Name, "DataCommitting", value, (args) => { });
                        OnRefChanged("DataCommitting", null, "event:::DataCommitting", true, false, (refName, oldValue, newValue) => {
                            _dataCommittingRef = refName; MarkPropDirty("DataCommittingRef");
                        });
                    }
                }
                else
                {
                    _dataCommittingInternal = null;
                    this.SetActionHandler(Name, "DataCommitting", null, null);
                    OnRefChanged("DataCommitting", null, null, true, false, (refName, oldValue, newValue) => {
                        _dataCommittingRef = null; MarkPropDirty("DataCommittingRef");
                    });
                }
            }
        }

        /// <summary>
        /// Fires when pending data changes are being committed.
        /// </summary>
        [Parameter]
        public Action<IgbGridDataCommittingEventArgs> DataCommitting { get; set; }
        bool _rejectCommit = false;
        /// <summary>
        /// Runs when the grid reports a batch of pending changes. The DataCommitting handler can
        /// veto the batch by calling RejectCommit or RejectCommitAsync, which set _rejectCommit.
        /// Otherwise the batch is accepted and, for a local data source, replayed onto the bound
        /// list. The method is async void, so the grid's event dispatch does not await it.
        /// </summary>
        private async void OnDataCommitting(IgbGridDataCommittingEventArgs args)
        {
            // The flag is cleared for each batch so a rejection from an earlier commit does not
            // carry over to this one.
            _rejectCommit = false;
            if (DataCommitting != null)
                DataCommitting(args);
            // The handler runs synchronously, and RejectCommitAsync sets the flag before its first
            // await. So even a rejection that is not awaited inside the handler is seen here.
            if (!_rejectCommit)
            {
                // Acceptance is sent to the grid before the list is touched. Changes are then
                // replayed in the order they appear in args.Changes.
                await AcceptCommitAsync(args.CommitID);
                // Write-back only happens when the actual source is an IgbLocalDataSource. For any
                // other source the grid's acceptance is the whole effect.
                var localDataSource = _actualDataSource as IgbLocalDataSource;
                if (localDataSource != null)
                {
                    // dataList is null when the wrapped source is not an IList. Updates still set
                    // properties on the items, but no change notification is raised, and adds and
                    // deletes are skipped.
                    IList dataList = localDataSource.DataSource as IList;
                    for (int i = 0; i < args.Changes.Length; i++)
                    {
                        var entry = args.Changes[i];
                        if (entry.TransactionType == TransactionType.Update)
                        {
                            object item = entry.Item;
                            if (item != null)
                            {
                                bool modified = false;
                                // Keys and Values are parallel arrays: Values[j] is the new value
                                // for the property path Keys[j].
                                for (int j = 0; j < entry.Keys.Length; j++)
                                {
                                    string keyPath = entry.Keys[j];
                                    object val = entry.Values[j];
                                    object target = item;
                                    // A dotted path walks every segment but the last, then sets
                                    // the last one. For example, "Address.City" moves target to
                                    // item.Address and sets its City. Every intermediate segment
                                    // must name a public property holding a non-null object,
                                    // otherwise the walk throws.
                                    if (keyPath.Contains("."))
                                    {
                                        string[] keyParts = keyPath.Split('.');
                                        for (int k = 0; k < keyParts.Length - 1; k++)
                                        {
                                            target = target.GetType().GetProperty(keyParts[k]).GetValue(target);
                                        }
                                        keyPath = keyParts[keyParts.Length - 1];
                                    }
                                    var pi = target.GetType().GetProperty(keyPath);
                                    // An unknown final property name is skipped without error, and
                                    // it does not count as a modification.
                                    if (pi != null)
                                    {
                                        // Values that arrive from the browser as JsonElement go to
                                        // the JsonElement overload of SetPropertyValue. Other
                                        // values are passed through as they are.
                                        if (val is JsonElement)
                                        {
                                            SetPropertyValue(target, pi, (JsonElement)val);
                                        }
                                        else
                                        {
                                            SetPropertyValue(target, pi, val);
                                        }
                                        // The value read back is compared with the raw incoming
                                        // value, not a converted one. Any difference, including
                                        // null against non-null, marks the item as modified.
                                        object newVal = pi.GetValue(target);
                                        if ((newVal == null && val != null) || (newVal != null && !newVal.Equals(val)))
                                            modified = true;
                                    }
                                }
                                // A replace notification with the same item as old and new value
                                // tells list observers to refresh that row. Only items with at
                                // least one changed property trigger it.
                                if (modified && dataList != null)
                                {
                                    int index = dataList.IndexOf(item);
                                    NotifySetItem(dataList, index, item, item);
                                }
                            }
                        }
                        else if (entry.TransactionType == TransactionType.Delete)
                        {
                            object item = entry.Item;
                            if (item != null && dataList != null)
                            {
                                // This is IList.Remove, which leaves the list unchanged when the
                                // item is not found.
                                dataList.Remove(item);
                            }
                        }
                        else if (entry.TransactionType == TransactionType.Add)
                        {
                            if (entry.Item != null && dataList != null)
                            {
                                // Modifications on the data source registered for this list are
                                // suppressed while the item is appended. This keeps the add that
                                // the grid already holds from being reported back as a new change.
                                // The flag is restored right after.
                                var listRefId = DataSourceManager.GetRefId(dataList);
                                var jsDS = DataSourceManager.GetDataSource(listRefId);
                                jsDS.SuppressModifications = true;
                                dataList.Add(entry.Item);
                                jsDS.SuppressModifications = false;
                            }
                            // The pending-add reference is released for every Add entry, even when
                            // the item or the list is null and nothing was appended.
                            _actualDataSource.RemoveAddItemRef(entry.Item);
                        }
                    }
                }
            }
            else
                await RejectCommitAsync(args.CommitID);
        }

        /// <summary>
        /// Gets the collection of the content columns of the grid.
        /// </summary>
        public IgbGridColumnCollection ContentColumns
        {
            get
            {
                // The collection is created on first read and reused afterwards, so every caller
                // sees the same instance.
                if (_contentColumns == null)
                    _contentColumns = new IgbGridColumnCollection(this, "Columns");
                return _contentColumns;
            }
        }

        IgbGridColumnCollection _contentColumns;

        /// <summary>
        /// Returns the actual data source of the grid.
        /// </summary>
        public IgbBaseDataSource ActualDataSource
        {
            get { return _actualDataSource; }
        }

        IgbBaseDataSource _actualDataSource;

        /// <summary>
        /// Gets or sets whether the group-by area is shown.
        /// </summary>
        [Parameter]
        public bool IsGroupByAreaVisible
        {
            get 
            {
                return _isGroupByAreaVisible;
            }
            set
            {
                // The property is marked dirty when the value changes, or when it has not been
                // marked yet. This way the first assignment is always sent, even if it equals the
                // default false.
                if (_isGroupByAreaVisible != value || !IsPropDirty("IsGroupByAreaVisible"))
                    MarkPropDirty("IsGroupByAreaVisible");
                _isGroupByAreaVisible = value;
            }
        }

        bool _isGroupByAreaVisible;

        /// <summary>
        /// Gets or sets whether the pager is shown.
        /// </summary>
        [Parameter]
        public bool IsPagerVisible
        {
            get 
            {
                return _isPagerVisible;
            }
            set
            {
                // Same dirty rule as IsGroupByAreaVisible: the first assignment is always sent.
                if (_isPagerVisible != value || !IsPropDirty("IsPagerVisible"))
                    MarkPropDirty("IsPagerVisible");
                _isPagerVisible = value;
            }
        }

        bool _isPagerVisible;

        /// <summary>
        /// Gets or sets whether the toolbar is shown.
        /// </summary>
        [Parameter]
        public bool IsToolbarVisible
        {
            get 
            {
                return _isToolbarVisible;
            }
            set
            {
                // Same dirty rule as IsGroupByAreaVisible: the first assignment is always sent.
                if (_isToolbarVisible != value || !IsPropDirty("IsToolbarVisible"))
                    MarkPropDirty("IsToolbarVisible");
                _isToolbarVisible = value;
            }
        }

        bool _isToolbarVisible;

        /// <summary>
        /// Rejects the specified commit batch.
        /// </summary>
        public async Task RejectCommitAsync(int commitID)
        {
            // The flag is set before the call to the grid so that OnDataCommitting sees the
            // rejection when this is called from the DataCommitting handler.
            _rejectCommit = true;
            await InvokeMethod("rejectCommit", new object[] { commitID }, new string[] { "Number" }, null);
        }

        /// <summary>
        /// Rejects the specified commit batch.
        /// </summary>
        public void RejectCommit(int commitID)
        {
            // Sets the same flag as RejectCommitAsync, before the synchronous call.
            _rejectCommit = true;
            InvokeMethodSync("rejectCommit", new object[] { commitID }, new string[] { "Number" }, null);
        }

        /// <summary>
        /// Resolves the effective value of a cell (that is the value that will be committed if commit is called).
        /// </summary>
        public async Task<object> ResolveCellValueAsync(IgbCellKey cellKey)
        {
            // The caller's key is changed in place: it and its primary key get this grid as Parent
            // before serialization. A null cellKey throws here.
            cellKey.Parent = this;
            if (cellKey.PrimaryKey != null)
            {
                cellKey.PrimaryKey.Parent = this;
            }
            object ret = await InvokeMethod("resolveCellValue", new object[] { ObjectToParam(cellKey) }, new string[] { "Json" }, null);
            if (ret == null)
                return null;
            // Null is returned both when the grid returns nothing and when the result cannot be
            // converted.
            var rentObj = ReturnToObject<object>(ret);
            if (rentObj == null)
                return null;
            return rentObj;
        }

        /// <summary>
        /// Resolves the effective value of a cell (that is the value that will be committed if commit is called).
        /// </summary>
        public object ResolveCellValue(IgbCellKey cellKey)
        {
            // The caller's key is changed in place, as in ResolveCellValueAsync.
            cellKey.Parent = this;
            if (cellKey.PrimaryKey != null)
            {
                cellKey.PrimaryKey.Parent = this;
            }
            object ret = InvokeMethodSync("resolveCellValue", new object[] { ObjectToParam(cellKey) }, new string[] { "Json" }, null);
            if (ret == null)
                return null;
            var rentObj = ReturnToObject<object>(ret);
            if (rentObj == null)
                return null;
            return rentObj;
        }

        /// <summary>
        /// Determines whether all pending data actions can be committed.
        /// </summary>
        public bool CanCommit()
        {
            object ret = InvokeMethodSync("p:CanCommit", new object[0], new string[0], null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether all pending data actions can be committed.
        /// </summary>
        public async Task<bool> CanCommitAsync()
        {
            object ret = await InvokeMethod("p:CanCommit", new object[0], new string[0], null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Returns whether an undo for the current data source can be performed.
        /// </summary>
        public bool CanUndo()
        {
            object ret = InvokeMethodSync("p:CanUndo", new object[0], new string[0], null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Returns whether an undo for the current data source can be performed.
        /// </summary>
        public async Task<bool> CanUndoAsync()
        {
            object ret = await InvokeMethod("p:CanUndo", new object[0], new string[0], null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Returns whether a redo for the current data source can be performed.
        /// </summary>
        public bool CanRedo()
        {
            object ret = InvokeMethodSync("p:CanRedo", new object[0], new string[0], null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Returns whether a redo for the current data source can be performed.
        /// </summary>
        public async Task<bool> CanRedoAsync()
        {
            object ret = await InvokeMethod("p:CanRedo", new object[0], new string[0], null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Gets an object containing data of the cell at the given location.
        /// </summary>
        /// <remarks>
        /// If no cell is present at the coordinates, this member returns null.
        /// </remarks>
        public IgbCellInfo GetHitCell(double x, double y)
        {
            // Coordinates are passed as numbers. A null reply, meaning no cell at that point,
            // gives null without conversion.
            object ret = InvokeMethodSync("getHitCell", new object[] { x, y }, new string[] { "Number", "Number" }, null);
            if (ret != null)
            {
                return (IgbCellInfo)ConvertReturnValue(ret, false, null, false);
            }
            return null;
        }

        /// <summary>
        /// Gets an object containing data of the cell at the given location.
        /// </summary>
        /// <remarks>
        /// If no cell is present at the coordinates, this member returns null.
        /// </remarks>
        public async Task<IgbCellInfo> GetHitCellAsync(double x, double y)
        {
            // Same contract as GetHitCell, but without blocking on the call.
            object ret = await InvokeMethod("getHitCell", new object[] { x, y }, new string[] { "Number", "Number" }, null);
            if (ret != null)
            {
                return (IgbCellInfo)ConvertReturnValue(ret, false, null, false);
            }
            return null;
        }

        string _customFilterRequestedRef;
        System.Action<IgbGridCustomFilterRequestedEventArgs> _customFilterRequestedInternal;
        /// <summary>
        /// Gets or sets the custom filter request callback.
        /// </summary>
        [Parameter]
        public Action<IgbGridCustomFilterRequestedEventArgs> CustomFilterRequested { get; set; }
        /// <summary>
        /// Follows the same register, replace and clear rules as RowEditEndedInternal, keyed on
        /// "CustomFilterRequested".
        /// </summary>
        System.Action<IgbGridCustomFilterRequestedEventArgs> CustomFilterRequestedInternal 
        {
            get { return _customFilterRequestedInternal; }
            set
            {
                if (value != null)
                {
                    if (value != _customFilterRequestedInternal)
                    {
                        _customFilterRequestedInternal = value;
                        this.SetActionHandler(Name, "CustomFilterRequested", value, (args) => { });
                        OnRefChanged("CustomFilterRequested", null, "event:::CustomFilterRequested", true, false, (refName, oldValue, newValue) => {
                            _customFilterRequestedRef = refName; MarkPropDirty("CustomFilterRequestedRef");
                        });
                    }
                }
                else
                {
                    _customFilterRequestedInternal = null;
                    this.SetActionHandler(Name, "CustomFilterRequested", null, null);
                    OnRefChanged("CustomFilterRequested", null, null, true, false, (refName, oldValue, newValue) => {
                        _customFilterRequestedRef = null; MarkPropDirty("CustomFilterRequestedRef");
                    });
                }
            }
        }

        /// <summary>
        /// The user CustomFilterRequested handler runs before the column filter is consulted, so it
        /// can set args.Expression as a fallback.
        /// </summary>
        private async void OnCustomFilterRequested(IgbGridCustomFilterRequestedEventArgs args)
        {
            if (CustomFilterRequested != null)
                CustomFilterRequested(args);
            
            // The column filter's own FilteringExpression is tried first, and FilterRequested is
            // called only when that yields null. A null result from both leaves args.Expression
            // unchanged, so an expression set by the CustomFilterRequested handler still applies.
            IgbFilterExpression expression = args.Filter.FilteringExpression(args.Value);
            if (expression == null && args.Filter.FilterRequested != null)
                expression = args.Filter.FilterRequested(args);
            if (expression != null)
                args.Expression = expression;
            // The column filter changes only when some expression was produced. Otherwise the
            // column keeps its current filter.
            if (args.Expression != null)
                args.Column.FilterExpression = args.Expression;
        }

        /// <summary>
        /// Sets customized strings based on their JSON representation and the passed in language.
        /// </summary>
        /// <param name="language">Specifies a language identifier for the Strings.</param>
        /// <param name="json">Specifies the JSON object to apply.</param>
        public async Task<object> SetCustomizedStringAsync(string language, string json)
        {
            // The resource name combines the grid prefix with the language, for example
            // "DataGrid-en".
            var name = "DataGrid-" + language;
            return await SetResourceStringAsync(name, json);
        }

        /// <summary>
        /// Changes a single resource string.
        /// </summary>
        /// <param name="language">Specifies a language identifier for the Strings to be changed.</param>
        /// <param name="id">Specifies the string resource ID to be changed.</param>
        /// <param name="value">Specifies the value to be used when changing the resource string.</param>
        public async Task<object> SetCustomizedStringAsync(string language, string id, string value)
        {
            var name = "DataGrid-" + language;
            return await SetResourceStringAsync(name, id, value);
        }

        /// <summary>
        /// Changes the resource strings.
        /// </summary>
        /// <param name="language">Specifies a language identifier for the Strings to be changed.</param>
        /// <param name="values">A dictionary containing key-value pairs of every resource that needs changing (or adding).</param>
        public async Task<object> SetCustomizedStringAsync(string language, Dictionary<string, string> values)
        {
            // The dictionary is sent as one JSON object through the JSON overload. A null
            // dictionary serializes to the JSON text "null".
            var paramStr = JsonSerializer.Serialize(values);
            return await SetCustomizedStringAsync(language, paramStr);
        }

        private ColumnResizingMode _columnResizingMode;
        private ColumnMovingMode _columnMovingMode;
        private bool _isRowHoverEnabled;

        private string _rowHoverBackground;
        private string _rowHoverTextColor;
        private string _editRowBorder;
        private double _editRowBorderWidthBottom;
        private double _editRowBorderWidthLeft;
        private double _editRowBorderWidthRight;
        private double _editRowBorderWidthTop;
        private IgbSectionHeader _sectionHeader;
        private IgbSummaryRowRoot _summaryRowRoot;
        private IgbSummaryRowSection _summaryRowSection;
        private IgbRowSeparator _rowSeparator;
        private IgbHeaderRowSeparator _headerRowSeparator;
        private IgbHeaderSeparator _headerSeparator;
        private IgbColumnResizingSeparator _columnResizingSeparator;
        private IgbColumnMovingSeparator _columnMovingSeparator;
        private IgbPinnedAreaSeparator _pinnedAreaSeparator;

        string[] _autoGenerateDesiredProperties;
        string[] _dataSourceDesiredProperties;

        private ControlDisplayDensity _density;
        private int _actualRowHeight;
        private int _rowHeight;
        private double _defaultColumnMinWidth;
        private int _actualHeaderHeight;
        private int _headerHeight;
        string _dataSourceRef;
        private object _dataSource;
        private string _dataSourceScript;
        HeaderClickAction _headerClickAction;
        EditModeType _editMode;
        private EditModeClickAction _editModeClickAction;
        private bool _editOnKeyPress;
        private bool _autoGenerateColumns;
        private int _rowSeparatorHeight;
        private bool _isPlaceholderRenderingEnabled;

        private ColumnShowingAnimationMode _columnAddingAnimationMode;
        private ColumnPropertyUpdatingAnimationMode _columnPropertyUpdatingAnimationMode;
        private CellDataLoadedAnimationMode _cellDataLoadedAnimationMode;
        private RowSelectionAnimationMode _rowSelectionAnimationMode;
        private RowHoverAnimationMode _rowHoverAnimationMode;
        private CellSelectionAnimationMode _cellSelectionAnimationMode;
        private IgbGridAnimationSettings _animationSettings;
        private ColumnResizingAnimationMode _columnResizingAnimationMode;
        private ColumnShowingAnimationMode _columnShowingAnimationMode;
        private ColumnMovingAnimationMode _columnMovingAnimationMode;
        private ColumnHidingAnimationMode _columnHidingAnimationMode;
        private ColumnExchangingAnimationMode _columnExchangingAnimationMode;
        private DataGridSelectionMode _selectionMode;
        private GridActivationMode _activationMode;
        private GridSelectionBehavior _selectionBehavior;
        private bool _mouseDragSelectionEnabled;

        private IgbGridSelectedItemsCollection _selectedItems;
        private IgbGridSelectedKeysCollection _selectedKeys;
        private IgbGridSelectedCellsCollection _selectedCells;
        private IgbGridSelectedCellRangesCollection _selectedCellRanges;
        private IgbGridSelectedItemsCollection _pinnedItems;
        private IgbGridSelectedKeysCollection _pinnedKeys;

        private bool _isColumnOptionsEnabled;
        private bool _isGroupRowSticky;
        private bool _isHeaderSeparatorVisible;
        private string _cellSelectedBackground;
        private string _sectionHeaderSelectedBackground;
        private string _summaryRootBackground;
        private string _summarySectionBackground;
        private double _pinnedRowOpacity;
        private string _editFontFamily;
        private string _editFontStyle;
        private string _editFontWeight;
        private double _editOpacity;
        private string _deletedTextColor;
        private string _stickyRowBackground;
        private string _pinnedRowBackground;
        private string _lastStickyRowBackground;
        private IgbGridCellPosition _activeCell;
        private string _cellBackground;
        private string _cellTextColor;
        private string _headerSortIndicatorColor;
        private SortIndicatorStyle _headerSortIndicatorStyle;
        private string _cellFontFamily;
        private string _cellFontStyle;
        private string _cellFontWeight;
        private string _sectionHeaderBackground;
        private string _sectionHeaderTextColor;
        private string _sectionHeaderFontFamily;
        private string _sectionHeaderFontStyle;
        private string _sectionHeaderFontWeight;
        private string _summaryRootLabelFontFamily;
        private string _summaryRootLabelFontStyle;
        private string _summaryRootLabelFontWeight;
        private string _summarySectionLabelFontFamily;
        private string _summarySectionLabelFontStyle;
        private string _summarySectionLabelFontWeight;
        private string _summaryRootValueTextColor;
        private string _summaryRootValueFontFamily;
        private string _summaryRootValueFontStyle;
        private string _summaryRootValueFontWeight;
        private string _summarySectionValueFontFamily;
        private string _summarySectionValueFontStyle;
        private string _summarySectionValueFontWeight;
        private string _summarySectionValueTextColor;
        private string _summaryRootLabelTextColor;
        private string _summarySectionLabelTextColor;
        private string _summaryRootSelectedBackground;
        private string _summarySectionSelectedBackground;
        private int _pinnedAreaSeparatorWidth;
        private int _headerSeparatorWidth;
        private string _headerSeparatorBackground;
        private string _headerBackground;
        private string _headerTextColor;
        private string _headerFontFamily;
        private string _headerFontStyle;
        private string _headerFontWeight;
        private string _rowSeparatorBackground;
        private string _headerRowSeparatorBackground;
        private string _rowSeparatorStickyRowBackground;
        private string _rowSeparatorLastStickyRowBackground;

        private string _rowSeparatorPinnedRowBackground;
        private int _columnResizingSeparatorWidth;
        private double _columnResizingSeparatorOpacity;
        private int _columnMovingSeparatorWidth;
        private double _columnMovingSeparatorOpacity;
        private string _columnResizingSeparatorBackground;
        private string _columnMovingSeparatorBackground;
        private bool _shiftSectionContent;
        private ColumnOptionsIconAlignment _columnOptionsIconAlignment;
        private string _columnOptionsIconColor;
        private ColumnOptionsIconBehavior _columnOptionsIconBehavior;
        private string _border;
        private double _borderWidthBottom;
        private double _borderWidthLeft;
        private double _borderWidthRight;
        private double _borderWidthTop;
        private bool _notifyOnAllSelectionChanges;
        private double _cornerRadiusBottomRight;
        private double _cornerRadiusBottomLeft;
        private double _cornerRadiusTopLeft;
        private double _cornerRadiusTopRight;
        private bool _isActiveCellStyleEnabled;

        private IgbResponsiveStatesCollection _responsiveStates;
        IgbColumnSortDescriptionCollection _initialSortDescriptions;
        IgbColumnGroupDescriptionCollection _initialGroupDescriptions;
        IgbColumnSummaryDescriptionCollection _initialSummaryDescriptions;




        string _filterExpressionsChangingRef;
        string _filterExpressionsChangingScript;
        System.Action<IgbGridFilterExpressionsEventArgs> _filterExpressionsChanging;
        string _filterExpressionsChangedRef;
        string _filterExpressionsChangedScript;
        System.Action<IgbGridFilterExpressionsEventArgs> _filterExpressionsChanged;
        string _cellPreviewPointerDownRef;
        string _cellPreviewPointerDownScript;
        System.Action<IgbDataGridCellEventArgs> _cellPreviewPointerDown;
        string _cellPreviewPointerUpRef;
        string _cellPreviewPointerUpScript;
        System.Action<IgbDataGridCellEventArgs> _cellPreviewPointerUp;
        string _cellPointerDownRef;
        string _cellPointerDownScript;
        System.Action<IgbDataGridCellEventArgs> _cellPointerDown;
        string _cellPointerUpRef;
        string _cellPointerUpScript;
        System.Action<IgbDataGridCellEventArgs> _cellPointerUp;
        string _cellClickedRef;
        string _cellClickedScript;
        System.Action<IgbDataGridCellEventArgs> _cellClicked;
        string _sortDescriptionsChangedRef;
        string _sortDescriptionsChangedScript;
        System.Action<IgbGridSortDescriptionsChangedEventArgs> _sortDescriptionsChanged;
        string _groupDescriptionsChangedRef;
        string _groupDescriptionsChangedScript;
        System.Action<IgbGridGroupDescriptionsChangedEventArgs> _groupDescriptionsChanged;
        string _summaryDescriptionsChangedRef;
        string _summaryDescriptionsChangedScript;
        System.Action<IgbGridSummaryDescriptionsChangedEventArgs> _summaryDescriptionsChanged;
        string _columnHiddenChangedRef;
        string _columnHiddenChangedScript;
        System.Action<IgbColumnHiddenChangedEventArgs> _columnHiddenChanged;
        string _columnPinnedChangedRef;
        string _columnPinnedChangedScript;
        System.Action<IgbColumnPinnedChangedEventArgs> _columnPinnedChanged;
        string _cellValueChangingRef;
        string _cellValueChangingScript;
        System.Action<IgbGridCellValueChangingEventArgs> _cellValueChanging;
        string _dataCommittedRef;
        string _dataCommittedScript;
        System.Action<IgbGridDataCommittedEventArgs> _dataCommitted;
        string _rootSummariesChangedRef;
        string _rootSummariesChangedScript;
        EventCallback<IgbDataSourceRootSummariesChangedEventArgs>? _rootSummariesChanged;
        string _sizeChangedRef;
        string _sizeChangedScript;
        EventCallback<IgbGridSizeChangedEventArgs>? _sizeChanged;
        string _actualColumnsChangedRef;
        string _actualColumnsChangedScript;
        System.Action<IgbGridColumnsChangedEventArgs> _actualColumnsChanged;

        #region Custom Event Binding Hooks

        string _columnsAutoGeneratedRef;
        string _columnsAutoGeneratedScript;
        Action<IgbGridColumnsAutoGeneratedEventArgs> _columnsAutoGenerated;
        string _selectedItemsChangedRef;
        string _selectedItemsChangedScript;
        Action<IgbGridSelectedItemsChangedEventArgs> _selectedItemsChanged;
        string _selectedKeysChangedRef;
        string _selectedKeysChangedScript;
        Action<IgbGridSelectedKeysChangedEventArgs> _selectedKeysChanged;
        string _selectedCellsChangedRef;
        string _selectedCellsChangedScript;
        Action<IgbGridSelectedCellsChangedEventArgs> _selectedCellsChanged;
        string _selectionChangedRef;
        string _selectionChangedScript;
        Action<IgbGridSelectionChangedEventArgs> _selectionChanged;
        string _activeCellChangedRef;
        string _activeCellChangedScript;
        Action<IgbGridActiveCellChangedEventArgs> _activeCellChanged;
        string _selectedCellRangesChangedRef;
        string _selectedCellRangesChangedScript;
        Action<IgbGridSelectedCellRangesChangedEventArgs> _selectedCellRangesChanged;
        string _columnWidthChangedRef;
        string _columnWidthChangedScript;
        Action<IgbGridColumnWidthChangedEventArgs> _columnWidthChanged;
        string _cellEditStartedRef;
        string _cellEditStartedScript;
        Action<IgbGridCellEditStartedEventArgs> _cellEditStarted;
        string _cellEditEndedRef;
        string _cellEditEndedScript;
        Action<IgbGridCellEditEndedEventArgs> _cellEditEnded;
        string _rowEditStartedRef;
        string _rowEditStartedScript;
        Action<IgbGridRowEditStartedEventArgs> _rowEditStarted;
        string _actualPrimaryKeyChangedRef;
        string _actualPrimaryKeyChangedScript;
        EventCallback<string[]>? _ActualPrimaryKeyChanged;

        #endregion //Event Hooks









    }
}
