using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls {
    public partial class IgbGridBaseDirective : BaseRendererControl {

        /// <summary>
        /// An array with all used sorting expressions for this instance.
        /// </summary>
        [Parameter]
        public IgbSortingExpression[] SortingExpressions
        {
            get
            {
                return _sortingExpressions;
            }
            set
            {
                // The check compares array references, so a new array with equal contents still
                // counts as a change. The first assignment is always marked dirty, even if it
                // repeats the current value.
                if (_sortingExpressions != value || !IsPropDirty("SortingExpressions"))
                {
                    MarkPropDirty("SortingExpressions");
                }
                // The field is stored before the null check, so assigning null clears the
                // expressions and attaches nothing.
                _sortingExpressions = value;
                if (value == null)
                {
                    return;
                }
                // Each non-null expression in the assigned array is attached as a child of this
                // grid. Null entries are skipped.
                foreach (IgbSortingExpression v in value)
                {
                    if (v != null)
                    {
                        AttachChild(v);
                    }
                }
            }
        }
        /// <summary>
        /// The number of hidden columns.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<double> GetHiddenColumnsCountAsync()
        {
            // Counts come back as double. Callers that compare them with integers need an explicit
            // conversion.
            var getResult = await InvokeMethod("p:HiddenColumnsCount");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// The number of hidden columns.
        /// </summary>
        /// <returns></returns>
        public double GetHiddenColumnsCount()
        {
            var getResult = InvokeMethodSync("p:HiddenColumnsCount");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// The number of pinned columns.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<double> GetPinnedColumnsCountAsync()
        {
            // Returned as double, like the hidden column count.
            var getResult = await InvokeMethod("p:PinnedColumnsCount");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// The number of pinned columns.
        /// </summary>
        /// <returns></returns>
        public double GetPinnedColumnsCount()
        {
            var getResult = InvokeMethodSync("p:PinnedColumnsCount");
            return ReturnToDouble(getResult);
        }

        /// <summary>
        /// Enables/disables batch editing.
        /// </summary>
        [Parameter]
        public bool BatchEditing
        {
            get
            {
                return _batchEditing;
            }
            set
            {
                // Marks dirty when the value changes or when the property has never been marked.
                // The first assignment is therefore always marked, even if it equals the current
                // value.
                if (_batchEditing != value || !IsPropDirty("BatchEditing"))
                {
                    MarkPropDirty("BatchEditing");
                }
                _batchEditing = value;
            }
        }

        /// <summary>
        /// Sets/gets the cell selection mode.
        /// Default value is `"none"`.
        /// </summary>
        [Parameter]
        public GridSelectionMode CellSelection
        {
            get
            {
                return _cellSelection;
            }
            set
            {
                // Same dirty rule as BatchEditing: a change, or a first assignment, marks the
                // property.
                if (_cellSelection != value || !IsPropDirty("CellSelection"))
                {
                    MarkPropDirty("CellSelection");
                }
                _cellSelection = value;
            }
        }

        /// <summary>
        /// Sets/gets the row selection mode.
        /// Default value is `"none"`.
        /// </summary>
        [Parameter]
        public GridSelectionMode RowSelection
        {
            get
            {
                return _rowSelection;
            }
            set
            {
                // Same dirty rule as BatchEditing.
                if (_rowSelection != value || !IsPropDirty("RowSelection"))
                {
                    MarkPropDirty("RowSelection");
                }
                _rowSelection = value;
            }
        }

        /// <summary>
        /// Sets/gets the column selection mode.
        /// Default value is `"none"`.
        /// </summary>
        [Parameter]
        public GridSelectionMode ColumnSelection
        {
            get
            {
                return _columnSelection;
            }
            set
            {
                // Same dirty rule as BatchEditing.
                if (_columnSelection != value || !IsPropDirty("ColumnSelection"))
                {
                    MarkPropDirty("ColumnSelection");
                }
                _columnSelection = value;
            }
        }
        /// <summary>
        /// Gets the last search info.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbSearchInfo> GetLastSearchInfoAsync()
        {
            var getResult = await InvokeMethod("p:LastSearchInfo");
            // A null reply is returned as null without conversion. The cast throws
            // InvalidCastException if the converted value is of another type.
            if (getResult == null) { return null; }
            var convertedResult = (IgbSearchInfo)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets the last search info.
        /// </summary>
        /// <returns></returns>
        public IgbSearchInfo GetLastSearchInfo()
        {
            var getResult = InvokeMethodSync("p:LastSearchInfo");
            // Same null handling and cast as the async variant.
            if (getResult == null) { return null; }
            var convertedResult = (IgbSearchInfo)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets filtered data collection.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<object?> GetFilteredDataAsync()
        {
            // FilteredData goes through ReturnToPrimitive and is typed object?, while
            // FilteredSortedData goes through ReturnToObjectArray. Callers get different shapes
            // from the two.
            var getResult = await InvokeMethod("p:FilteredData");
            return ReturnToPrimitive(getResult);
        }
        /// <summary>
        /// Gets filtered data collection.
        /// </summary>
        /// <returns></returns>
        public object? GetFilteredData()
        {
            var getResult = InvokeMethodSync("p:FilteredData");
            return ReturnToPrimitive(getResult);
        }
        /// <summary>
        /// Gets filtered and sorted grid data.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<object?[]> GetFilteredSortedDataAsync()
        {
            // Converted to an object array, unlike FilteredData above.
            var getResult = await InvokeMethod("p:FilteredSortedData");
            return ReturnToObjectArray(getResult);
        }
        /// <summary>
        /// Gets filtered and sorted grid data.
        /// </summary>
        /// <returns></returns>
        public object?[] GetFilteredSortedData()
        {
            var getResult = InvokeMethodSync("p:FilteredSortedData");
            return ReturnToObjectArray(getResult);
        }
        /// <summary>
        /// Get internal properties of the virtualized child for testing use.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbForOfState> GetVirtualizationStateAsync()
        {
            // A null reply gives null. Any non-null reply is cast to IgbForOfState and throws if
            // it is another type.
            var getResult = await InvokeMethod("p:VirtualizationState");
            if (getResult == null) { return null; }
            var convertedResult = (IgbForOfState)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Get internal properties of the virtualized child for testing use.
        /// </summary>
        /// <returns></returns>
        public IgbForOfState GetVirtualizationState()
        {
            var getResult = InvokeMethodSync("p:VirtualizationState");
            if (getResult == null) { return null; }
            var convertedResult = (IgbForOfState)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }

        /// <summary>
        /// The template that will be rendered inside overlay component (`igb-overlay`).
        /// If not set, the template will be rendered as a child element of (`igb-overlay`) element.
        /// </summary>
        [Parameter]
        public IgbOverlayOutletDirective Outlet
        {
            get
            {
                return _outlet;
            }
            // Unlike the other setters, this one always marks the property dirty, even when the
            // same outlet is assigned again.
            set
            {
                MarkPropDirty("Outlet");
                // The old outlet is detached before the new one is attached. Assigning the same
                // instance therefore detaches it and then attaches it again. Swapping the two
                // steps would leave a reassigned outlet detached.
                if (_outlet != null) 
                {
                    DetachChild(_outlet);
                }
                if (value != null) {
                    AttachChild(value);
                }
                // Stored last, so _outlet still refers to the previous outlet while that outlet is
                // being detached.
                _outlet = value;
            }
        }
        /// <summary>
        /// Returns the default row height.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<double> GetDefaultRowHeightAsync()
        {
            // Returned as double.
            var getResult = await InvokeMethod("p:DefaultRowHeight");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Returns the default row height.
        /// </summary>
        /// <returns></returns>
        public double GetDefaultRowHeight()
        {
            var getResult = InvokeMethodSync("p:DefaultRowHeight");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Returns the default header group min width.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<double> GetDefaultHeaderGroupMinWidthAsync()
        {
            // Returned as double.
            var getResult = await InvokeMethod("p:DefaultHeaderGroupMinWidth");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Returns the default header group min width.
        /// </summary>
        /// <returns></returns>
        public double GetDefaultHeaderGroupMinWidth()
        {
            var getResult = InvokeMethodSync("p:DefaultHeaderGroupMinWidth");
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Gets all defined columns.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbColumn[]> GetColumnsAsync()
        {
            var getResult = await InvokeMethod("p:Columns");
            if (getResult == null) { return null; }
            // The converted array is cast to IgbColumn[]. A null reply or a null conversion gives
            // null.
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all defined columns.
        /// </summary>
        /// <returns></returns>
        public IgbColumn[] GetColumns()
        {
            var getResult = InvokeMethodSync("p:Columns");
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all the pinned columns.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbColumn[]> GetPinnedColumnsAsync()
        {
            var getResult = await InvokeMethod("p:PinnedColumns");
            if (getResult == null) { return null; }
            // Same conversion as GetColumns: null passes through, otherwise the reply becomes
            // IgbColumn[].
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all the pinned columns.
        /// </summary>
        /// <returns></returns>
        public IgbColumn[] GetPinnedColumns()
        {
            var getResult = InvokeMethodSync("p:PinnedColumns");
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all unpinned columns.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbColumn[]> GetUnpinnedColumnsAsync()
        {
            var getResult = await InvokeMethod("p:UnpinnedColumns");
            if (getResult == null) { return null; }
            // Same conversion as GetColumns.
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all unpinned columns.
        /// </summary>
        /// <returns></returns>
        public IgbColumn[] GetUnpinnedColumns()
        {
            var getResult = InvokeMethodSync("p:UnpinnedColumns");
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all visible columns.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbColumn[]> GetVisibleColumnsAsync()
        {
            var getResult = await InvokeMethod("p:VisibleColumns");
            if (getResult == null) { return null; }
            // Same conversion as GetColumns.
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all visible columns.
        /// </summary>
        /// <returns></returns>
        public IgbColumn[] GetVisibleColumns()
        {
            var getResult = InvokeMethodSync("p:VisibleColumns");
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }

        /// <summary>
        /// The total number of records.
        /// </summary>
        [Parameter]
        public double TotalRecords
        {
            get
            {
                return _totalRecords;
            }
            set
            {
                // Same dirty rule as BatchEditing. The value is a double, so the comparison is an
                // exact floating-point comparison.
                if (_totalRecords != value || !IsPropDirty("TotalRecords"))
                {
                    MarkPropDirty("TotalRecords");
                }
                _totalRecords = value;
            }
        }
        /// <summary>
        /// Reads the DataView as an object array, with the same conversion as FilteredSortedData.
        /// </summary>
        public async System.Threading.Tasks.Task<object?[]> GetDataViewAsync()
        {
            var getResult = await InvokeMethod("p:DataView");
            return ReturnToObjectArray(getResult);
        }
        public object?[] GetDataView()
        {
            var getResult = InvokeMethodSync("p:DataView");
            return ReturnToObjectArray(getResult);
        }

        /// <summary>
        /// When rowSelectable=false enable/disable selecting rows by clicking
        /// </summary>
        [Parameter]
        public bool SelectRowOnClick
        {
            get
            {
                return _selectRowOnClick;
            }
            set
            {
                // Same dirty rule as BatchEditing.
                if (_selectRowOnClick != value || !IsPropDirty("SelectRowOnClick"))
                {
                    MarkPropDirty("SelectRowOnClick");
                }
                _selectRowOnClick = value;
            }
        }

        public IgbColumnCollection? ActualColumnList
        {
            get 
            { 
                // Created on first read with the name "ActualColumnList". This getter therefore
                // never returns null, even after the setter stored null.
                if (_actualColumnList == null)
                {
                    _actualColumnList = new IgbColumnCollection(this, "ActualColumnList");
                }
                return _actualColumnList; 
            }
            // Protected, so only this class and derived classes can replace the collection.
            protected set
            {
                // Compares collection references; the first assignment is always marked dirty.
                if (_actualColumnList != value || !IsPropDirty("ActualColumnList"))
                {
                    MarkPropDirty("ActualColumnList");
                }
                _actualColumnList = value;
            }
        }
        /// <summary>
        /// Gets all columns, include hidden and grouped.
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<IgbColumnCollection?> GetCurrentActualColumnListAsync()
        {
            var getResult = await InvokeMethod("p:ActualColumnList");
            if (getResult == null) { return null; }
            // Builds a new, unnamed collection on every call from the returned columns. It is not
            // stored in ActualColumnList, so reading it leaves that property unchanged.
            var convertedResult = (IgbColumnCollection)new IgbColumnCollection(this, null).Fill(this.ReturnToObjectArray<IgbColumn>(getResult));
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets all columns, include hidden and grouped.
        /// </summary>
        /// <returns></returns>
        public IgbColumnCollection? GetCurrentActualColumnList()
        {
            var getResult = InvokeMethodSync("p:ActualColumnList");
            if (getResult == null) { return null; }
            // Same as the async variant: a fresh, unnamed collection on every call, not stored in
            // ActualColumnList.
            var convertedResult = (IgbColumnCollection)new IgbColumnCollection(this, null).Fill(this.ReturnToObjectArray<IgbColumn>(getResult));
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Hands out ActualStateComponents, not StateComponents; the caller's reference is replaced
        /// with it.
        /// </summary>
        private void GetSerializableStateComponents(ref IgbStateCollection value)
        {
            value = ActualStateComponents;
        }

        public IgbStateCollection? StateComponents
        {
            get 
            { 
                // Created on first read with the name "StateComponents", so this getter never
                // returns null.
                if (_stateComponents == null)
                {
                    _stateComponents = new IgbStateCollection(this, "StateComponents");
                }
                return _stateComponents; 
            }
            protected set
            {
                // Compares collection references; the first assignment is always marked dirty.
                if (_stateComponents != value || !IsPropDirty("StateComponents"))
                {
                    MarkPropDirty("StateComponents");
                }
                _stateComponents = value;
            }
        }
        /// <summary>
        /// Writes to item only when _allColumns exists and has the name. Otherwise item is left as
        /// it was, so the caller must start it at null and test it afterwards.
        /// </summary>
        private void FindByNameGridBaseDirective(string name, ref object? item)
        {
            if (_allColumns != null && _allColumns.HasName(name)) { item = _allColumns.FindByName(name); }
        }

        /// <summary>
        /// Lookup order is fixed: base controls first, then _allColumns, _columnList, the action
        /// strip, toolbar and pagination components, the actual column list, and last the state
        /// components. The first source that has the name wins, so a name found in two sources
        /// always resolves to the earlier one. Reordering these checks changes which object callers
        /// get back. Returns null when no source holds the name.
        /// </summary>
        public override object? FindByName(string name)
        {
            object? item = base.FindByName(name);
            if (item != null) { return item; }
            // Must start as null, because the helper writes to it only on a match and the next
            // check treats null as "not found".
            object? item1 = null;
            FindByNameGridBaseDirective(name, ref item1);
            if (item1 != null) { return item1; }
            if (_columnList != null && _columnList.HasName(name)) { return _columnList.FindByName(name); }
            if (_actualActionStripComponents != null && _actualActionStripComponents.HasName(name)) { return _actualActionStripComponents.FindByName(name); }
            if (_actualToolbar != null && _actualToolbar.HasName(name)) { return _actualToolbar.FindByName(name); }
            if (_actualPaginationComponents != null && _actualPaginationComponents.HasName(name)) { return _actualPaginationComponents.FindByName(name); }
            if (_actualColumnList != null && _actualColumnList.HasName(name)) { return _actualColumnList.FindByName(name); }
            if (_actualStateComponents != null && _actualStateComponents.HasName(name)) { return _actualStateComponents.FindByName(name); }
            return null;
        }
        
        /// <summary>
        /// Sets a reference to the internally created native element.
        /// </summary>
        /// <param name="element"></param>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            // The element is serialized through ObjectToParam and tagged "Json". The tag array
            // must stay the same length and order as the argument array.
            await InvokeMethod("setNativeElement", new object[] {ObjectToParam(element)},new string[] {"Json"});
        }
        /// <summary>
        /// Sets a reference to the internally created native element.
        /// </summary>
        /// <param name="element"></param>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] {ObjectToParam(element)},new string[] {"Json"});
        }
        /// <summary>
        /// Returns `true` if the record having the provided index is pinned. `false` otherwise.
        /// </summary>
        /// <param name="rowIndex"></param>
        public async System.Threading.Tasks.Task IsRecordPinnedByIndexAsync(double rowIndex)
        {
            await InvokeMethod("isRecordPinnedByIndex", new object[] {rowIndex},new string[] {"Number"});
        }
        /// <summary>
        /// Returns `true` if the record having the provided index is pinned. `false` otherwise.
        /// </summary>
        /// <param name="rowIndex"></param>
        public void IsRecordPinnedByIndex(double rowIndex)
        {
            InvokeMethodSync("isRecordPinnedByIndex", new object[] {rowIndex},new string[] {"Number"});
        }
        /// <summary>
        /// Toggles the visibility of the provided column.
        /// </summary>
        /// <param name="args"></param>
        public async System.Threading.Tasks.Task ToggleColumnVisibilityAsync(IgbColumnVisibilityChangedEventArgs args)
        {
            // The event args object is sent as a single "Json" argument.
            await InvokeMethod("toggleColumnVisibility", new object[] {ObjectToParam(args)},new string[] {"Json"});
        }
        /// <summary>
        /// Toggles the visibility of the provided column.
        /// </summary>
        /// <param name="args"></param>
        public void ToggleColumnVisibility(IgbColumnVisibilityChangedEventArgs args)
        {
            InvokeMethodSync("toggleColumnVisibility", new object[] {ObjectToParam(args)},new string[] {"Json"});
        }
        /// <summary>
        /// Triggers all rows to expand.
        /// </summary>
        public async System.Threading.Tasks.Task ExpandAllAsync()
        {
            // Takes no arguments; the same command name is used by the sync variant.
            await InvokeMethod("expandAll");
        }
        /// <summary>
        /// Triggers all rows to expand.
        /// </summary>
        public void ExpandAll()
        {
            InvokeMethodSync("expandAll");
        }
        /// <summary>
        /// Triggers all rows to collapse.
        /// </summary>
        public async System.Threading.Tasks.Task CollapseAllAsync()
        {
            await InvokeMethod("collapseAll");
        }
        /// <summary>
        /// Triggers all rows to collapse.
        /// </summary>
        public void CollapseAll()
        {
            InvokeMethodSync("collapseAll");
        }
        /// <summary>
        /// Expands the row with the specified index.
        /// </summary>
        /// <param name="rowID"></param>
        public async System.Threading.Tasks.Task ExpandRowAsync(object rowID)
        {
            // rowID is typed object and sent with a "Json" tag, not as a "Number" like the
            // index-based calls.
            await InvokeMethod("expandRow", new object[] {ObjectToParam(rowID)},new string[] {"Json"});
        }
        /// <summary>
        /// Expands the row with the specified index.
        /// </summary>
        /// <param name="rowID"></param>
        public void ExpandRow(object rowID)
        {
            InvokeMethodSync("expandRow", new object[] {ObjectToParam(rowID)},new string[] {"Json"});
        }
        /// <summary>
        /// Collapses the row with the specified index.
        /// </summary>
        /// <param name="rowID"></param>
        public async System.Threading.Tasks.Task CollapseRowAsync(object rowID)
        {
            // Same argument handling as ExpandRow.
            await InvokeMethod("collapseRow", new object[] {ObjectToParam(rowID)},new string[] {"Json"});
        }
        /// <summary>
        /// Collapses the row with the specified index.
        /// </summary>
        /// <param name="rowID"></param>
        public void CollapseRow(object rowID)
        {
            InvokeMethodSync("collapseRow", new object[] {ObjectToParam(rowID)},new string[] {"Json"});
        }
        /// <summary>
        /// Toggles the row with the specified index.
        /// </summary>
        /// <param name="rowID"></param>
        public async System.Threading.Tasks.Task ToggleRowAsync(object rowID)
        {
            // Same argument handling as ExpandRow.
            await InvokeMethod("toggleRow", new object[] {ObjectToParam(rowID)},new string[] {"Json"});
        }
        /// <summary>
        /// Toggles the row with the specified index.
        /// </summary>
        /// <param name="rowID"></param>
        public void ToggleRow(object rowID)
        {
            InvokeMethodSync("toggleRow", new object[] {ObjectToParam(rowID)},new string[] {"Json"});
        }
        /// <summary>
        /// Returns string with actual header group width
        /// </summary>
        /// <param name="column"></param>
        public async System.Threading.Tasks.Task<string> GetHeaderGroupWidthAsync(IgbColumn? column)
        {
            // column may be null and is still sent as a "Json" argument. The reply is converted to
            // a string.
            var getResult = await InvokeMethod("getHeaderGroupWidth", new object?[] {ObjectToParam(column)},new string[] {"Json"});
            return ReturnToString(getResult);
        }
        /// <summary>
        /// Returns string with actual header group width
        /// </summary>
        /// <param name="column"></param>
        public string GetHeaderGroupWidth(IgbColumn? column)
        {
            var getResult = InvokeMethodSync("getHeaderGroupWidth", new object?[] {ObjectToParam(column)},new string[] {"Json"});
            return ReturnToString(getResult);
        }
        /// <summary>
        /// Gets column by name.
        /// </summary>
        /// <param name="name"></param>
        public async System.Threading.Tasks.Task<IgbColumn> GetColumnByNameAsync(string name)
        {
            // The name goes through StringToString and is tagged "String". A null reply gives
            // null, and any other reply is cast to IgbColumn.
            var getResult = await InvokeMethod("getColumnByName", new object[] {StringToString(name)},new string[] {"String"});
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets column by name.
        /// </summary>
        /// <param name="name"></param>
        public IgbColumn GetColumnByName(string name)
        {
            var getResult = InvokeMethodSync("getColumnByName", new object[] {StringToString(name)},new string[] {"String"});
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets a column by visible index.
        /// </summary>
        /// <param name="index"></param>
        public async System.Threading.Tasks.Task<IgbColumn> GetColumnByVisibleIndexAsync(double index)
        {
            // The index is a double tagged "Number". A null reply gives null.
            var getResult = await InvokeMethod("getColumnByVisibleIndex", new object[] {index},new string[] {"Number"});
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets a column by visible index.
        /// </summary>
        /// <param name="index"></param>
        public IgbColumn GetColumnByVisibleIndex(double index)
        {
            var getResult = InvokeMethodSync("getColumnByVisibleIndex", new object[] {index},new string[] {"Number"});
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn)ConvertReturnValue(getResult, false);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Re-calculates auto-sized columns.
        /// </summary>
        public async System.Threading.Tasks.Task RecalculateAutoSizesAsync()
        {
            await InvokeMethod("recalculateAutoSizes");
        }
        /// <summary>
        /// Re-calculates auto-sized columns.
        /// </summary>
        public void RecalculateAutoSizes()
        {
            InvokeMethodSync("recalculateAutoSizes");
        }
        /// <summary>
        /// Moves a column before/after the specifed column.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="target"></param>
        /// <param name="pos"></param>
        public async System.Threading.Tasks.Task MoveColumnAsync(IgbColumn? column, IgbColumn? target, DropPosition pos)
        {
            // pos is converted with its enum type so it is serialized as a DropPosition. Each of
            // the three arguments has its own "Json" tag in the same order.
            await InvokeMethod("moveColumn", new object?[] {ObjectToParam(column), ObjectToParam(target), ObjectToParam(pos, typeof(DropPosition))},new string[] {"Json", "Json", "Json"});
        }
        /// <summary>
        /// Moves a column before/after the specifed column.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="target"></param>
        /// <param name="pos"></param>
        public void MoveColumn(IgbColumn? column, IgbColumn? target, DropPosition pos)
        {
            InvokeMethodSync("moveColumn", new object?[] {ObjectToParam(column), ObjectToParam(target), ObjectToParam(pos, typeof(DropPosition))},new string[] {"Json", "Json", "Json"});
        }
        /// <summary>
        /// Marks the control for check.
        /// </summary>
        public async System.Threading.Tasks.Task MarkForCheckAsync()
        {
            await InvokeMethod("markForCheck");
        }
        /// <summary>
        /// Marks the control for check.
        /// </summary>
        public void MarkForCheck()
        {
            InvokeMethodSync("markForCheck");
        }
        /// <summary>
        /// Gets row data for respective position in the view.
        /// </summary>
        /// <param name="rowSelector"></param>
        public async System.Threading.Tasks.Task<object?> GetRowDataAsync(object rowSelector)
        {
            // The reply is converted with ReturnToObject<object>. A null reply or a null
            // conversion gives null.
            var getResult = await InvokeMethod("getRowData", new object[] {ObjectToParam(rowSelector)},new string[] {"Json"});
            if (getResult == null) { return null; }
            var convertedResult = (object)this.ReturnToObject<object>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Gets row data for respective position in the view.
        /// </summary>
        /// <param name="rowSelector"></param>
        public object? GetRowData(object rowSelector)
        {
            var getResult = InvokeMethodSync("getRowData", new object[] {ObjectToParam(rowSelector)},new string[] {"Json"});
            if (getResult == null) { return null; }
            var convertedResult = (object)this.ReturnToObject<object>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        /// <summary>
        /// Sorts the grid by a set of column and sorting direction expressions.
        /// </summary>
        /// <param name="expression"></param>
        public async System.Threading.Tasks.Task SortAsync(IgbSortingExpression[] expression)
        {
            // The whole expression array is sent as one "Json" argument. This call does not assign
            // the SortingExpressions property.
            await InvokeMethod("sort", new object[] {ObjectArrayToParam(expression)},new string[] {"Json"});
        }
        /// <summary>
        /// Sorts the grid by a set of column and sorting direction expressions.
        /// </summary>
        /// <param name="expression"></param>
        public void Sort(IgbSortingExpression[] expression)
        {
            InvokeMethodSync("sort", new object[] {ObjectArrayToParam(expression)},new string[] {"Json"});
        }
        /// <summary>
        /// Filters data based on column name, criteria and condition.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="conditionOrExpressionTree"></param>
        /// <param name="ignoreCase"></param>
        public async System.Threading.Tasks.Task FilterAsync(string name, object value, IgbFilteringExpressionsTreeOrFilteringOperation? conditionOrExpressionTree, bool ignoreCase = false)
        {
            // Four arguments carry four type tags in the same order. ignoreCase goes through
            // BooleanToString and is tagged "bool". Adding or reordering a parameter requires
            // changing both arrays together.
            await InvokeMethod("filter", new object?[] {StringToString(name), ObjectToParam(value), ObjectToParam(conditionOrExpressionTree), BooleanToString(ignoreCase)},new string[] {"String", "Json", "Json", "bool"});
        }
        /// <summary>
        /// Filters data based on column name, criteria and condition.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="conditionOrExpressionTree"></param>
        /// <param name="ignoreCase"></param>
        public void Filter(string name, object value, IgbFilteringExpressionsTreeOrFilteringOperation? conditionOrExpressionTree, bool ignoreCase = false)
        {
            InvokeMethodSync("filter", new object?[] {StringToString(name), ObjectToParam(value), ObjectToParam(conditionOrExpressionTree), BooleanToString(ignoreCase)},new string[] {"String", "Json", "Json", "bool"});
        }
        /// <summary>
        /// Filters data based on criteria, condition and case sensitivity.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="condition"></param>
        /// <param name="ignoreCase"></param>
        public async System.Threading.Tasks.Task FilterGlobalAsync(object? value, object? condition, object? ignoreCase)
        {
            // All three arguments are untyped and tagged "Json", including ignoreCase. Filter, by
            // contrast, sends ignoreCase as a bool.
            await InvokeMethod("filterGlobal", new object?[] {ObjectToParam(value), ObjectToParam(condition), ObjectToParam(ignoreCase)},new string[] {"Json", "Json", "Json"});
        }
        /// <summary>
        /// Filters data based on criteria, condition and case sensitivity.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="condition"></param>
        /// <param name="ignoreCase"></param>
        public void FilterGlobal(object? value, object? condition, object? ignoreCase)
        {
            InvokeMethodSync("filterGlobal", new object?[] {ObjectToParam(value), ObjectToParam(condition), ObjectToParam(ignoreCase)},new string[] {"Json", "Json", "Json"});
        }
        /// <summary>
        /// Enables summaries based on column field name.
        /// When no first parameter is provided, the grid will enable summaries for all columns.
        /// </summary>
        /// <param name="rest"></param>
        public async System.Threading.Tasks.Task EnableSummariesAsync(object?[] rest)
        {
            // The whole rest array is sent as one argument with an empty type tag. Per the
            // summary, sending no column names enables summaries for all columns.
            await InvokeMethod("enableSummaries", new object?[] {ObjectArrayToParam(rest)},new string[] {""});
        }
        /// <summary>
        /// Enables summaries based on column field name.
        /// When no first parameter is provided, the grid will enable summaries for all columns.
        /// </summary>
        /// <param name="rest"></param>
        public void EnableSummaries(object?[] rest)
        {
            InvokeMethodSync("enableSummaries", new object?[] {ObjectArrayToParam(rest)},new string[] {""});
        }
        /// <summary>
        /// Disables summaries based on column fields name parameters.
        /// When no parameters are provided, the grid disables all enabled summaries.
        /// </summary>
        /// <param name="rest"></param>
        public async System.Threading.Tasks.Task DisableSummariesAsync(object?[] rest)
        {
            // Sent like EnableSummaries: one argument with an empty type tag. Per the summary, no
            // names disables all summaries.
            await InvokeMethod("disableSummaries", new object?[] {ObjectArrayToParam(rest)},new string[] {""});
        }
        /// <summary>
        /// Disables summaries based on column fields name parameters.
        /// When no parameters are provided, the grid disables all enabled summaries.
        /// </summary>
        /// <param name="rest"></param>
        public void DisableSummaries(object?[] rest)
        {
            InvokeMethodSync("disableSummaries", new object?[] {ObjectArrayToParam(rest)},new string[] {""});
        }
        /// <summary>
        /// Clears filtering on a column.
        /// When the parameter is not provided filtering for all columns will be cleared.
        /// </summary>
        /// <param name="name"></param>
        public async System.Threading.Tasks.Task ClearFilterAsync(string? name = null)
        {
            // The null default means "not provided", which per the summary clears filtering on all
            // columns. A null name still goes through StringToString.
            await InvokeMethod("clearFilter", new object[] {StringToString(name)},new string[] {"String"});
        }
        /// <summary>
        /// Clears filtering on a column.
        /// When the parameter is not provided filtering for all columns will be cleared.
        /// </summary>
        /// <param name="name"></param>
        public void ClearFilter(string? name = null)
        {
            InvokeMethodSync("clearFilter", new object[] {StringToString(name)},new string[] {"String"});
        }
        /// <summary>
        /// Clears sorting for the target column
        /// </summary>
        /// <param name="name"></param>
        public async System.Threading.Tasks.Task ClearSortAsync(string? name = null)
        {
            // A null name still goes through StringToString and is tagged "String".
            await InvokeMethod("clearSort", new object[] {StringToString(name)},new string[] {"String"});
        }
        /// <summary>
        /// Clears sorting for the target column
        /// </summary>
        /// <param name="name"></param>
        public void ClearSort(string? name = null)
        {
            InvokeMethodSync("clearSort", new object[] {StringToString(name)},new string[] {"String"});
        }
        /// <summary>
        /// Pins a column by field name at a specific visible index.
        /// If the index is not provided will pin it at the end (to the right).
        /// If the index is greater than the count of pinned columns, the column will be pinned at the end (to the right).
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="index"></param>
        public async System.Threading.Tasks.Task<bool> PinColumnAsync(string columnName, double index = -1d)
        {
            // -1 is the default sent when the caller omits the index. Per the summary, an omitted
            // index, or one greater than the pinned column count, pins the column at the end. The
            // reply is converted to a bool.
            var getResult = await InvokeMethod("pinColumn", new object[] {StringToString(columnName), index},new string[] {"String", "Number"});
            return ReturnToBoolean(getResult);
        }
        /// <summary>
        /// Pins a column by field name at a specific visible index.
        /// If the index is not provided will pin it at the end (to the right).
        /// If the index is greater than the count of pinned columns, the column will be pinned at the end (to the right).
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="index"></param>
        public bool PinColumn(string columnName, double index = -1d)
        {
            var getResult = InvokeMethodSync("pinColumn", new object[] {StringToString(columnName), index},new string[] {"String", "Number"});
            return ReturnToBoolean(getResult);
        }
        /// <summary>
        /// Unpins a column by index and places it at a new target index.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="index"></param>
        public async System.Threading.Tasks.Task<bool> UnpinColumnAsync(string columnName, double index = -1d)
        {
            // Uses the same -1 default as PinColumn. The reply is converted to a bool.
            var getResult = await InvokeMethod("unpinColumn", new object[] {StringToString(columnName), index},new string[] {"String", "Number"});
            return ReturnToBoolean(getResult);
        }
        /// <summary>
        /// Unpins a column by index and places it at a new target index.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="index"></param>
        public bool UnpinColumn(string columnName, double index = -1d)
        {
            var getResult = InvokeMethodSync("unpinColumn", new object[] {StringToString(columnName), index},new string[] {"String", "Number"});
            return ReturnToBoolean(getResult);
        }
        /// <summary>
        /// Returns the grid header table to its initial position.
        /// </summary>
        public async System.Threading.Tasks.Task ReflowAsync()
        {
            await InvokeMethod("reflow");
        }
        /// <summary>
        /// Returns the grid header table to its initial position.
        /// </summary>
        public void Reflow()
        {
            InvokeMethodSync("reflow");
        }
        /// <summary>
        /// Searches the grid for a given string.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caseSensitive"></param>
        /// <param name="exactMatch"></param>
        public async System.Threading.Tasks.Task<double> FindNextAsync(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            // Both flags default to false and are sent as BooleanToString values with "bool" tags.
            // The reply comes back as a double.
            var getResult = await InvokeMethod("findNext", new object[] {StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)},new string[] {"String", "bool", "bool"});
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Searches the grid for a given string.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caseSensitive"></param>
        /// <param name="exactMatch"></param>
        public double FindNext(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            var getResult = InvokeMethodSync("findNext", new object[] {StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)},new string[] {"String", "bool", "bool"});
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Searches the grid for a given string in reverse.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caseSensitive"></param>
        /// <param name="exactMatch"></param>
        public async System.Threading.Tasks.Task<double> FindPrevAsync(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            // Same argument handling as FindNext, searching in the reverse direction.
            var getResult = await InvokeMethod("findPrev", new object[] {StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)},new string[] {"String", "bool", "bool"});
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Searches the grid for a given string in reverse.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caseSensitive"></param>
        /// <param name="exactMatch"></param>
        public double FindPrev(string text, bool caseSensitive = false, bool exactMatch = false)
        {
            var getResult = InvokeMethodSync("findPrev", new object[] {StringToString(text), BooleanToString(caseSensitive), BooleanToString(exactMatch)},new string[] {"String", "bool", "bool"});
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Inspects the current DataView for matches with the previous search operation
        /// and highlights them (matches).
        /// </summary>
        /// <param name="updateActiveInfo"></param>
        /// <param name="endEdit"></param>
        public async System.Threading.Tasks.Task<double> RefreshSearchAsync(bool updateActiveInfo = false, bool endEdit = false)
        {
            // Both flags default to false. The reply is converted to a double.
            var getResult = await InvokeMethod("refreshSearch", new object[] {BooleanToString(updateActiveInfo), BooleanToString(endEdit)},new string[] {"bool", "bool"});
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Inspects the current DataView for matches with the previous search operation
        /// and highlights them (matches).
        /// </summary>
        /// <param name="updateActiveInfo"></param>
        /// <param name="endEdit"></param>
        public double RefreshSearch(bool updateActiveInfo = false, bool endEdit = false)
        {
            var getResult = InvokeMethodSync("refreshSearch", new object[] {BooleanToString(updateActiveInfo), BooleanToString(endEdit)},new string[] {"bool", "bool"});
            return ReturnToDouble(getResult);
        }
        /// <summary>
        /// Removes find highlights.
        /// </summary>
        public async System.Threading.Tasks.Task ClearSearchAsync()
        {
            await InvokeMethod("clearSearch");
        }
        /// <summary>
        /// Removes find highlights.
        /// </summary>
        public void ClearSearch()
        {
            InvokeMethodSync("clearSearch");
        }
        /// <summary>
        /// Gets the width of implicitly pinned columns.
        /// </summary>
        /// <param name="takeHidden"></param>
        public async System.Threading.Tasks.Task GetPinnedWidthAsync(bool takeHidden = false)
        {
            await InvokeMethod("getPinnedWidth", new object[] {BooleanToString(takeHidden)},new string[] {"bool"});
        }
        /// <summary>
        /// Gets the width of implicitly pinned columns.
        /// </summary>
        /// <param name="takeHidden"></param>
        public void GetPinnedWidth(bool takeHidden = false)
        {
            InvokeMethodSync("getPinnedWidth", new object[] {BooleanToString(takeHidden)},new string[] {"bool"});
        }
        /// <summary>
        /// Marks rows with the specified primary keys to be included when the selection changes.
        /// </summary>
        /// <param name="rowIDs"></param>
        /// <param name="clearCurrentSelection"></param>
        public async System.Threading.Tasks.Task SelectRowsAsync(object?[]? rowIDs, bool clearCurrentSelection = false)
        {
            // rowIDs may be null and is passed to ObjectArrayToParam with an empty type tag.
            // clearCurrentSelection defaults to false and is tagged "bool".
            await InvokeMethod("selectRows", new object?[] {ObjectArrayToParam(rowIDs), BooleanToString(clearCurrentSelection)},new string[] {"", "bool"});
        }
        /// <summary>
        /// Marks rows with the specified primary keys to be included when the selection changes.
        /// </summary>
        /// <param name="rowIDs"></param>
        /// <param name="clearCurrentSelection"></param>
        public void SelectRows(object?[]? rowIDs, bool clearCurrentSelection = false)
        {
            InvokeMethodSync("selectRows", new object?[] {ObjectArrayToParam(rowIDs), BooleanToString(clearCurrentSelection)},new string[] {"", "bool"});
        }
        /// <summary>
        /// Marks rows with the specified primary keys to be removed when the selection changes.
        /// </summary>
        /// <param name="rowIDs"></param>
        public async System.Threading.Tasks.Task DeselectRowsAsync(object?[]? rowIDs)
        {
            // rowIDs may be null and is sent with an empty type tag, like SelectRows.
            await InvokeMethod("deselectRows", new object?[] {ObjectArrayToParam(rowIDs)},new string[] {""});
        }
        /// <summary>
        /// Marks rows with the specified primary keys to be removed when the selection changes.
        /// </summary>
        /// <param name="rowIDs"></param>
        public void DeselectRows(object?[]? rowIDs)
        {
            InvokeMethodSync("deselectRows", new object?[] {ObjectArrayToParam(rowIDs)},new string[] {""});
        }
        /// <summary>
        /// Marks all rows to be included when the selection changes.
        /// </summary>
        /// <param name="onlyFilterData"></param>
        public async System.Threading.Tasks.Task SelectAllRowsAsync(bool onlyFilterData = false)
        {
            // onlyFilterData defaults to false.
            await InvokeMethod("selectAllRows", new object[] {BooleanToString(onlyFilterData)},new string[] {"bool"});
        }
        /// <summary>
        /// Marks all rows to be included when the selection changes.
        /// </summary>
        /// <param name="onlyFilterData"></param>
        public void SelectAllRows(bool onlyFilterData = false)
        {
            InvokeMethodSync("selectAllRows", new object[] {BooleanToString(onlyFilterData)},new string[] {"bool"});
        }
        /// <summary>
        /// Marks all rows to be removed when the selection changes.
        /// </summary>
        /// <param name="onlyFilterData"></param>
        public async System.Threading.Tasks.Task DeselectAllRowsAsync(bool onlyFilterData = false)
        {
            // onlyFilterData defaults to false.
            await InvokeMethod("deselectAllRows", new object[] {BooleanToString(onlyFilterData)},new string[] {"bool"});
        }
        /// <summary>
        /// Marks all rows to be removed when the selection changes.
        /// </summary>
        /// <param name="onlyFilterData"></param>
        public void DeselectAllRows(bool onlyFilterData = false)
        {
            InvokeMethodSync("deselectAllRows", new object[] {BooleanToString(onlyFilterData)},new string[] {"bool"});
        }
        public async System.Threading.Tasks.Task ClearCellSelectionAsync()
        {
            await InvokeMethod("clearCellSelection");
        }
        public void ClearCellSelection()
        {
            InvokeMethodSync("clearCellSelection");
        }
        /// <summary>
        /// The ranges array is sent as one "Json" argument.
        /// </summary>
        public async System.Threading.Tasks.Task SelectRangeAsync(IgbGridSelectionRange[] arg)
        {
            await InvokeMethod("selectRange", new object[] {ObjectArrayToParam(arg)},new string[] {"Json"});
        }
        public void SelectRange(IgbGridSelectionRange[] arg)
        {
            InvokeMethodSync("selectRange", new object[] {ObjectArrayToParam(arg)},new string[] {"Json"});
        }
        public async System.Threading.Tasks.Task<IgbGridSelectionRange[]> GetSelectedRangesAsync()
        {
            // A null reply gives null. Otherwise the ranges are converted to
            // IgbGridSelectionRange[].
            var getResult = await InvokeMethod("getSelectedRanges");
            if (getResult == null) { return null; }
            var convertedResult = (IgbGridSelectionRange[])this.ReturnToObjectArray<IgbGridSelectionRange>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        public IgbGridSelectionRange[] GetSelectedRanges()
        {
            var getResult = InvokeMethodSync("getSelectedRanges");
            if (getResult == null) { return null; }
            var convertedResult = (IgbGridSelectionRange[])this.ReturnToObjectArray<IgbGridSelectionRange>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
        public async System.Threading.Tasks.Task GetSelectedDataAsync(bool formatters = false, bool headers = false)
        {
            await InvokeMethod("getSelectedData", new object[] {BooleanToString(formatters), BooleanToString(headers)},new string[] {"bool", "bool"});
        }
        public void GetSelectedData(bool formatters = false, bool headers = false)
        {
            InvokeMethodSync("getSelectedData", new object[] {BooleanToString(formatters), BooleanToString(headers)},new string[] {"bool", "bool"});
        }
        /// <summary>
        /// Reads the selected columns through the "selectedColumns" call and converts them to
        /// IgbColumn[]. A null reply gives null.
        /// </summary>
        public async System.Threading.Tasks.Task<IgbColumn[]> SelectedColumnsAsync()
        {
            var getResult = await InvokeMethod("selectedColumns");
            if (getResult == null) { return null; }
            var convertedResult = (IgbColumn[])this.ReturnToObjectArray<IgbColumn>(getResult);
            if (convertedResult == null) { return null; }
            return convertedResult;
        }
    }
}
