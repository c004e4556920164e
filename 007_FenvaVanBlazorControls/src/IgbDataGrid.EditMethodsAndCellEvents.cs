using System.Text.Json;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json.Serialization;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Text.Encodings.Web;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The Data Grid is intended to display and interact with data by means of a customizable grid
    /// </summary>
    
    public partial class IgbDataGrid : BaseRendererControl
    {        
        /// <summary>
        /// Gets the index of the last fully visible row at the current scroll position.
        /// </summary>
            
        public int GetLastVisibleIndex()
        {
            // Every wrapper here names the client-side method, passes its arguments, and passes a
            // second array of type hints that lines up with the arguments by position. A method
            // with no arguments sends two empty arrays. The untyped result is converted by
            // ReturnToInt. The index reflects the scroll position at the moment of the call, so
            // read it again after the grid scrolls.
            dynamic result = InvokeMethodSync("getLastVisibleIndex", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }
        /// <summary>
        /// Gets the index of the first fully visible row at the current scroll position.
        /// </summary>
            
        public async Task<int> GetFirstVisibleIndexAsync()
        {
            // Sends the same method name and arguments as GetFirstVisibleIndex. The only
            // difference is that the result is awaited instead of returned directly.
            dynamic result = await InvokeMethod("getFirstVisibleIndex", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }
        /// <summary>
        /// Gets the index of the first fully visible row at the current scroll position.
        /// </summary>
            
        public int GetFirstVisibleIndex()
        {
            dynamic result = InvokeMethodSync("getFirstVisibleIndex", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }
        
        /// <summary>
        /// Call this on external data source when the data has changed.
        /// </summary>
            
        public async Task InvalidateVisibleRowsAsync()
        {
            // Call this after changing an external data source. No row or item is passed, so
            // nothing narrows which rows are treated as changed.
            await InvokeMethod("invalidateVisibleRows", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Call this on external data source when the data has changed.
        /// </summary>
            
        public void InvalidateVisibleRows()
        {
            InvokeMethodSync("invalidateVisibleRows", new object[] { }, new string[] { });
            
        }
        
        /// <summary>
        /// Gets or sets the active responsive state.
        /// </summary>
        /// <param name="name">The name of the state.</param>
            
        public async Task SetActiveResponsiveStateAsync(string name)
        {
            // The name goes through StringToString and is sent with the single "String" hint.
            await InvokeMethod("setActiveResponsiveState", new object[] { StringToString(name) }, new string[] { "String" });
            
        }
        /// <summary>
        /// Gets or sets the active responsive state.
        /// </summary>
        /// <param name="name">The name of the state.</param>
            
        public void SetActiveResponsiveState(string name)
        {
            InvokeMethodSync("setActiveResponsiveState", new object[] { StringToString(name) }, new string[] { "String" });
            
        }
        /// <summary>
        /// Return the index of the specified item in the data source.
        /// </summary>
        /// <param name="item">The item to locate.</param>
            
        public async Task<int> DataIndexOfItemAsync(object item)
        {
            // The item goes through ObjectToParam and is sent with the "Json" hint, so the lookup
            // runs on the client against that form of the item.
            dynamic result = await InvokeMethod("dataIndexOfItem", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToInt(result);
        }
        /// <summary>
        /// Return the index of the specified item in the data source.
        /// </summary>
        /// <param name="item">The item to locate.</param>
            
        public int DataIndexOfItem(object item)
        {
            dynamic result = InvokeMethodSync("dataIndexOfItem", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToInt(result);
        }
        /// <summary>
        /// Returns the row object (record) and the data value at the spcified position in the table
        /// </summary>
        /// <param name="row">The index of the row.</param>
        /// <param name="column">The index (visible/rendred index) of the column.</param>
            
        public async Task<object> ResolveCellValueFromPositionAsync(int row, int column)
        {
            
            // Row and column go in that order, both with the "Number" hint, so swapping them reads
            // a different cell. The column counts rendered columns, not data fields.
            dynamic result = await InvokeMethod("resolveCellValueFromPosition", new object[] { row, column }, new string[] { "Number", "Number" });
            // A null from the client returns null before any conversion is tried.
            if(result == null) {
                return null;
            }
            
            object converted = ReturnToObject<object>(result);
            // A null from conversion also returns null. Callers therefore cannot tell an empty
            // client result from one that did not convert.
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the row object (record) and the data value at the spcified position in the table
        /// </summary>
        /// <param name="row">The index of the row.</param>
        /// <param name="column">The index (visible/rendred index) of the column.</param>
            
        public object ResolveCellValueFromPosition(int row, int column)
        {
            
            dynamic result = InvokeMethodSync("resolveCellValueFromPosition", new object[] { row, column }, new string[] { "Number", "Number" });
            if(result == null) {
                return null;
            }
            
            object converted = ReturnToObject<object>(result);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the column that is visible at the specified visible/rendered index.
        /// </summary>
        /// <param name="index">The visible/rendered index.</param>
            
        public async Task<IgbDataGridColumn> GetColumnAtRenderedIndexAsync(int index)
        {
            
            // The index is a rendered position, as in ResolveCellValueFromPosition, so it can name
            // a different column after columns are hidden or moved.
            dynamic result = await InvokeMethod("getColumnAtRenderedIndex", new object[] { index }, new string[] { "Number" });
            if(result == null) {
                return null;
            }
            
            // The cast fails at run time if ConvertReturnValue yields something other than a
            // column. A null passes through the cast and is returned as null below.
            IgbDataGridColumn converted = (IgbDataGridColumn)ConvertReturnValue(result, false);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the column that is visible at the specified visible/rendered index.
        /// </summary>
        /// <param name="index">The visible/rendered index.</param>
            
        public IgbDataGridColumn GetColumnAtRenderedIndex(int index)
        {
            
            dynamic result = InvokeMethodSync("getColumnAtRenderedIndex", new object[] { index }, new string[] { "Number" });
            if(result == null) {
                return null;
            }
            
            IgbDataGridColumn converted = (IgbDataGridColumn)ConvertReturnValue(result, false);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the summary values for the root aggregation level. This is only valid if root level summaries are enabled on the component.
        /// </summary>
            
        public async Task<IgbDataGridSummaryResult[]?> GetRootSummaryResultsAsync()
        {
            
            // Returns null, not an empty array, when the client returns nothing or conversion
            // yields nothing. Test for null before reading the array.
            dynamic result = await InvokeMethod("getRootSummaryResults", new object[] { }, new string[] { });
            if(result == null) {
                return null;
            }
            
            IgbDataGridSummaryResult[] converted = ReturnToObjectArray<IgbDataGridSummaryResult>(result);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the summary values for the root aggregation level. This is only valid if root level summaries are enabled on the component.
        /// </summary>
            
        public IgbDataGridSummaryResult[]? GetRootSummaryResults()
        {
            
            dynamic result = InvokeMethodSync("getRootSummaryResults", new object[] { }, new string[] { });
            if(result == null) {
                return null;
            }
            
            IgbDataGridSummaryResult[] converted = ReturnToObjectArray<IgbDataGridSummaryResult>(result);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the summary values for the group section at the provided section index. This is only valid if summaries are enabled on the component.
        /// </summary>
        /// <param name="sectionIndex">One of the distinct data group sections currently in the grid</param>
            
        public async Task<IgbDataGridSummaryResult[][]?> GetSectionSummaryResultsAsync(int sectionIndex)
        {
            
            // The result is an array of arrays, so callers index twice: first the outer array,
            // then an inner one. A null from either step returns null rather than an empty array.
            dynamic result = await InvokeMethod("getSectionSummaryResults", new object[] { sectionIndex }, new string[] { "Number" });
            if(result == null) {
                return null;
            }
            
            // ReturnToObjectArray is given the inner array type, and that is what makes the result
            // jagged rather than flat.
            IgbDataGridSummaryResult[][] converted = ReturnToObjectArray<IgbDataGridSummaryResult[]>(result);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Returns the summary values for the group section at the provided section index. This is only valid if summaries are enabled on the component.
        /// </summary>
        /// <param name="sectionIndex">One of the distinct data group sections currently in the grid</param>
            
        public IgbDataGridSummaryResult[][]? GetSectionSummaryResults(int sectionIndex)
        {
            
            dynamic result = InvokeMethodSync("getSectionSummaryResults", new object[] { sectionIndex }, new string[] { "Number" });
            if(result == null) {
                return null;
            }
            
            IgbDataGridSummaryResult[][] converted = ReturnToObjectArray<IgbDataGridSummaryResult[]>(result);
            if(converted == null)
            {
                return null;
            }
            return converted;
        }
        /// <summary>
        /// Commit pending transactions on the Grid.
        /// </summary>
            
        public async Task CommitEditsAsync()
        {
            // Commits every pending transaction at once. AcceptCommit, by contrast, takes the id
            // of a single commit.
            await InvokeMethod("commitEdits", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Commit pending transactions on the Grid.
        /// </summary>
            
        public void CommitEdits()
        {
            InvokeMethodSync("commitEdits", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Cancel pending transactions on the Grid.
        /// </summary>
            
        public async Task CancelEditsAsync()
        {
            // Drops every pending transaction instead of committing it.
            await InvokeMethod("cancelEdits", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Cancel pending transactions on the Grid.
        /// </summary>
            
        public void CancelEdits()
        {
            InvokeMethodSync("cancelEdits", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Accept a previously enqueued transaction.
        /// </summary>
        /// <param name="commitID">The commit that will be accepted.</param>
            
        public async Task AcceptCommitAsync(int commitID)
        {
            // The commit id crosses as a number. It identifies one enqueued transaction, not a
            // row.
            await InvokeMethod("acceptCommit", new object[] { commitID }, new string[] { "Number" });
            
        }
        /// <summary>
        /// Accept a previously enqueued transaction.
        /// </summary>
        /// <param name="commitID">The commit that will be accepted.</param>
            
        public void AcceptCommit(int commitID)
        {
            InvokeMethodSync("acceptCommit", new object[] { commitID }, new string[] { "Number" });
            
        }
        /// <summary>
        /// Undo the last performed action.
        /// </summary>
            
        public async Task UndoAsync()
        {
            await InvokeMethod("undo", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Undo the last performed action.
        /// </summary>
            
        public void Undo()
        {
            InvokeMethodSync("undo", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Redo the last performed action.
        /// </summary>
            
        public async Task RedoAsync()
        {
            await InvokeMethod("redo", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Redo the last performed action.
        /// </summary>
            
        public void Redo()
        {
            InvokeMethodSync("redo", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Update data item with new value.
        /// </summary>
        /// <param name="key">The velue of the primary key of the item in the datasource to be updated.</param>
        /// <param name="propertyPath">The property path relative to the parent object within the item to be updated.</param>
        /// <param name="value">The new value.</param>
            
        public async Task UpdatePropertyAtKeyAsync(object[] key, string propertyPath, object value)
        {
            // The hint array lines up with the argument array by position: key first, then
            // propertyPath with "String", then value with "Json". Reordering one array without the
            // other would send each argument with the wrong hint.
            await InvokeMethod("updatePropertyAtKey", new object[] { ObjectArrayToParam(key), StringToString(propertyPath), ObjectToParam(value) }, new string[] { "", "String", "Json" });
            
        }
        /// <summary>
        /// Update data item with new value.
        /// </summary>
        /// <param name="key">The velue of the primary key of the item in the datasource to be updated.</param>
        /// <param name="propertyPath">The property path relative to the parent object within the item to be updated.</param>
        /// <param name="value">The new value.</param>
            
        public void UpdatePropertyAtKey(object[] key, string propertyPath, object value)
        {
            InvokeMethodSync("updatePropertyAtKey", new object[] { ObjectArrayToParam(key), StringToString(propertyPath), ObjectToParam(value) }, new string[] { "", "String", "Json" });
            
        }
        /// <summary>
        /// Remove item from the datasource of the Grid.
        /// </summary>
        /// <param name="key">The primary key of the item to be removed.</param>
            
        public async Task RemoveItemByKeyAsync(object[] key)
        {
            // The key is sent as the single argument, converted and hinted the same way as in
            // UpdatePropertyAtKey, so both calls identify a record the same way.
            await InvokeMethod("removeItemByKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
            
        }
        /// <summary>
        /// Remove item from the datasource of the Grid.
        /// </summary>
        /// <param name="key">The primary key of the item to be removed.</param>
            
        public void RemoveItemByKey(object[] key)
        {
            InvokeMethodSync("removeItemByKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
            
        }
        /// <summary>
        /// Remove item from the datasource of the Grid.
        /// </summary>
        /// <param name="item">The item to be removed.</param>
            
        public async Task RemoveItemAsync(object item)
        {
            // Removes by the item itself rather than by its key. The item is converted and hinted
            // like other object arguments.
            await InvokeMethod("removeItem", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            
        }
        /// <summary>
        /// Remove item from the datasource of the Grid.
        /// </summary>
        /// <param name="item">The item to be removed.</param>
            
        public void RemoveItem(object item)
        {
            InvokeMethodSync("removeItem", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            
        }
        /// <summary>
        /// Accept edit.
        /// </summary>
        /// <param name="editID">The id of the edit that will be accepted.</param>
            
        public async Task AcceptEditAsync(int editID)
        {
            // The edit id crosses as a number with the "Number" hint. The same id is used by
            // RejectEdit and SetEditError.
            await InvokeMethod("acceptEdit", new object[] { editID }, new string[] { "Number" });
            
        }
        /// <summary>
        /// Accept edit.
        /// </summary>
        /// <param name="editID">The id of the edit that will be accepted.</param>
            
        public void AcceptEdit(int editID)
        {
            InvokeMethodSync("acceptEdit", new object[] { editID }, new string[] { "Number" });
            
        }
        /// <summary>
        /// Reject edit.
        /// </summary>
        /// <param name="editID">The id of the edit that will be rejected.</param>
            
        public async Task RejectEditAsync(int editID)
        {
            await InvokeMethod("rejectEdit", new object[] { editID }, new string[] { "Number" });
            
        }
        /// <summary>
        /// Reject edit.
        /// </summary>
        /// <param name="editID">The id of the edit that will be rejected.</param>
            
        public void RejectEdit(int editID)
        {
            InvokeMethodSync("rejectEdit", new object[] { editID }, new string[] { "Number" });
            
        }
        /// <summary>
        /// Sets the message describing the error occurred during commit of an edit.
        /// </summary>
        /// <param name="editID">The id of the edit that the error belongs to.</param>
        /// <param name="errorMessage">The message to be set as error.</param>
            
        public async Task SetEditErrorAsync(int editID, string errorMessage)
        {
            // The hints are "Number" then "String", matching editID then errorMessage. Keep the
            // two arrays in that order.
            await InvokeMethod("setEditError", new object[] { editID, StringToString(errorMessage) }, new string[] { "Number", "String" });
            
        }
        /// <summary>
        /// Sets the message describing the error occurred during commit of an edit.
        /// </summary>
        /// <param name="editID">The id of the edit that the error belongs to.</param>
        /// <param name="errorMessage">The message to be set as error.</param>
            
        public void SetEditError(int editID, string errorMessage)
        {
            InvokeMethodSync("setEditError", new object[] { editID, StringToString(errorMessage) }, new string[] { "Number", "String" });
            
        }
        /// <summary>
        /// Start edit mode manually.
        /// </summary>
            
        public async Task StartEditModeAsync()
        {
            await InvokeMethod("startEditMode", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Start edit mode manually.
        /// </summary>
            
        public void StartEditMode()
        {
            InvokeMethodSync("startEditMode", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// End edit mode manually.
        /// </summary>
        /// <param name="commit">Whether to commit pending changes before ending edit mode.</param>
            
        public async Task EndEditModeAsync(bool commit)
        {
            // The flag is turned into a string by BooleanToString and sent with the "bool" hint.
            // True commits pending changes before edit mode ends, and false ends it without
            // committing.
            await InvokeMethod("endEditMode", new object[] { BooleanToString(commit) }, new string[] { "bool" });
            
        }
        /// <summary>
        /// End edit mode manually.
        /// </summary>
        /// <param name="commit">Whether to commit pending changes before ending edit mode.</param>
            
        public void EndEditMode(bool commit)
        {
            InvokeMethodSync("endEditMode", new object[] { BooleanToString(commit) }, new string[] { "bool" });
            
        }
        /// <summary>
        /// Selects all currently loaded rows.
        /// </summary>
            
        public async Task SelectAllRowsAsync()
        {
            // Only rows already loaded are selected. Rows loaded after this call are not covered
            // by it.
            await InvokeMethod("selectAllRows", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Selects all currently loaded rows.
        /// </summary>
            
        public void SelectAllRows()
        {
            InvokeMethodSync("selectAllRows", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Deselects all currently loaded rows.
        /// </summary>
            
        public async Task DeselectAllRowsAsync()
        {
            // Like SelectAllRows, this covers only rows already loaded.
            await InvokeMethod("deselectAllRows", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Deselects all currently loaded rows.
        /// </summary>
            
        public void DeselectAllRows()
        {
            InvokeMethodSync("deselectAllRows", new object[] { }, new string[] { });
            
        }
        /// <summary>
        /// Saves the grid layout and state to JSON string.
        /// </summary>
            
        public async Task<string> SaveLayoutAsync()
        {
            
            // ReturnToString converts the result, which is then cast to string. This JSON is the
            // input LoadLayout takes.
            dynamic result = await InvokeMethod("saveLayout", new object[] { }, new string[] { });
            return (string)ReturnToString(result);
        }
        /// <summary>
        /// Saves the grid layout and state to JSON string.
        /// </summary>
            
        public string SaveLayout()
        {
            
            dynamic result = InvokeMethodSync("saveLayout", new object[] { }, new string[] { });
            return (string)ReturnToString(result);
        }
        /// <summary>
        /// Loads the grid layout and state from the provided JSON string. The component has to be already initialized, usually in one of the afterInit* functions.
        /// </summary>
        /// <param name="json">A JSON serialized layout.</param>
            
        public async Task LoadLayoutAsync(string json)
        {
            // Call only after the component has initialized. The JSON should come from SaveLayout.
            await InvokeMethod("loadLayout", new object[] { StringToString(json) }, new string[] { "String" });
            
        }
        /// <summary>
        /// Loads the grid layout and state from the provided JSON string. The component has to be already initialized, usually in one of the afterInit* functions.
        /// </summary>
        /// <param name="json">A JSON serialized layout.</param>
            
        public void LoadLayout(string json)
        {
            InvokeMethodSync("loadLayout", new object[] { StringToString(json) }, new string[] { "String" });
            
        }
/// <summary>
///A function to be invoked when the client-side event 'FilterExpressionsChanging' emits.
/// </summary>
    
    [Parameter]
    public string FilterExpressionsChangingScript 
    {
        // This property and the FilterExpressionsChanging handler below use the same event key and
        // write the same field, _filterExpressionsChangingRef. Whichever of the two is assigned
        // later decides what that ref holds.
        get { return _filterExpressionsChangingScript; }
        set 
        {
            // OnRefChanged passes the resolved ref name to the callback. The callback stores the
            // name in the field and marks FilterExpressionsChangingRef dirty in the same step.
            OnRefChanged("FilterExpressionsChanging", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _filterExpressionsChangingRef = refName;
                    MarkPropDirty("FilterExpressionsChangingRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'FilterExpressionsChanging'.
    /// </summary>
    
    [Parameter]
    public Action<IgbGridFilterExpressionsEventArgs> FilterExpressionsChanging 
    {
        get { return _filterExpressionsChanging; }
        set
        {
            // A null value unregisters the handler. A non-null value is registered only when it
            // differs from the current one. Delegate equality compares target and method, so a
            // delegate rebuilt from the same method on the same object counts as unchanged and is
            // not registered again.
            if (value != null)
            {
                if(value != _filterExpressionsChanging)
                {
                    _filterExpressionsChanging = value;
                    // The handler is keyed by Name and the event name. The second callback is
                    // empty, so the Changing event copies nothing back into this grid's state.
                    // Only the Changed event does that.
                    SetActionHandler<IgbGridFilterExpressionsEventArgs>(Name, "FilterExpressionsChanging", value, 
                        (IgbGridFilterExpressionsEventArgs args) =>
                        {
                            
                        });
                    // The ref is given as "event:::" plus the event name, which sets it apart from
                    // a name passed through FilterExpressionsChangingScript. Because the key is
                    // shared, this replaces any ref that the Script property set.
                    OnRefChanged("FilterExpressionsChanging", null, "event:::FilterExpressionsChanging", true, false,
                        (refName, oldValue, newValue) => {
                            _filterExpressionsChangingRef = refName;
                            MarkPropDirty("FilterExpressionsChangingRef");
                        });
                }
            }
            else 
            {
                // Clearing resets three things: the stored delegate, the registered handler and
                // the ref. The callback sets the ref to null whatever name it receives, then marks
                // it dirty like the other paths do.
                _filterExpressionsChanging = null;
                SetActionHandler<IgbGridFilterExpressionsEventArgs>(Name, "FilterExpressionsChanging", null);
                OnRefChanged("FilterExpressionsChanging", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _filterExpressionsChangingRef = null;
                            MarkPropDirty("FilterExpressionsChangingRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'FilterExpressionsChanged' emits.
/// </summary>
    
    [Parameter]
    public string FilterExpressionsChangedScript 
    {
        get { return _filterExpressionsChangedScript; }
        set 
        {
            OnRefChanged("FilterExpressionsChanged", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _filterExpressionsChangedRef = refName;
                    MarkPropDirty("FilterExpressionsChangedRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'FilterExpressionsChanged'.
    /// </summary>
    
    [Parameter]
    public Action<IgbGridFilterExpressionsEventArgs> FilterExpressionsChanged 
    {
        get { return _filterExpressionsChanged; }
        set
        {
            if (value != null)
            {
                if(value != _filterExpressionsChanged)
                {
                    _filterExpressionsChanged = value;
                    SetActionHandler<IgbGridFilterExpressionsEventArgs>(Name, "FilterExpressionsChanged", value, 
                        (IgbGridFilterExpressionsEventArgs args) =>
                        {
                            // Copies the collection reported by the event into this grid, so
                            // FilterExpressions matches what the client-side grid now holds.
                            var val_FilterExpressions = (IgbFilterExpressionCollection)null;
                            val_FilterExpressions = args.FilterExpressions;
                            if(val_FilterExpressions != null)
                            {
                                // Attaching makes the collection a child of this grid, and
                                // PropertyName names the property it fills. A null collection
                                // skips both steps but still overwrites FilterExpressions with
                                // null below.
                                this.AttachChild<IgbFilterExpression>(val_FilterExpressions);
                                val_FilterExpressions.PropertyName = "FilterExpressions";
                            }
                            // With direct render the public setter runs. Otherwise only the
                            // backing field is written, so nothing the setter does happens on this
                            // path.
                            if (UseDirectRender)
                            {
                                FilterExpressions = val_FilterExpressions;
                            } 
                            else
                            {
                                _filterExpressions = val_FilterExpressions;
                            }
                            // This runs whether the new value is null or not, so every Changed
                            // event reports FilterExpressions as set from the client side.
                            OnPropertyPropagatedOut(Name, "FilterExpressions");
                            
                        });
                    OnRefChanged("FilterExpressionsChanged", null, "event:::FilterExpressionsChanged", true, false,
                        (refName, oldValue, newValue) => {
                            _filterExpressionsChangedRef = refName;
                            MarkPropDirty("FilterExpressionsChangedRef");
                        });
                }
            }
            else 
            {
                _filterExpressionsChanged = null;
                SetActionHandler<IgbGridFilterExpressionsEventArgs>(Name, "FilterExpressionsChanged", null);
                OnRefChanged("FilterExpressionsChanged", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _filterExpressionsChangedRef = null;
                            MarkPropDirty("FilterExpressionsChangedRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'CellPreviewPointerDown' emits.
/// </summary>
    
    [Parameter]
    public string CellPreviewPointerDownScript 
    {
        get { return _cellPreviewPointerDownScript; }
        set 
        {
            // Shares its ref field with the CellPreviewPointerDown handler, so whichever of the
            // two is assigned later wins.
            OnRefChanged("CellPreviewPointerDown", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _cellPreviewPointerDownRef = refName;
                    MarkPropDirty("CellPreviewPointerDownRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'CellPreviewPointerDown'.
    /// </summary>
    [Parameter]
    public Action<IgbDataGridCellEventArgs> CellPreviewPointerDown 
    {
        get { return _cellPreviewPointerDown; }
        set
        {
            if (value != null)
            {
                if(value != _cellPreviewPointerDown)
                {
                    _cellPreviewPointerDown = value;
                    // Pointer and click events follow the FilterExpressionsChanging pattern. The
                    // second callback is empty, so no grid state is copied back from the cell
                    // event arguments.
                    SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPreviewPointerDown", value, 
                        (IgbDataGridCellEventArgs args) =>
                        {
                            
                        });
                    OnRefChanged("CellPreviewPointerDown", null, "event:::CellPreviewPointerDown", true, false,
                        (refName, oldValue, newValue) => {
                            _cellPreviewPointerDownRef = refName;
                            MarkPropDirty("CellPreviewPointerDownRef");
                        });
                }
            }
            else 
            {
                _cellPreviewPointerDown = null;
                SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPreviewPointerDown", null);
                OnRefChanged("CellPreviewPointerDown", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _cellPreviewPointerDownRef = null;
                            MarkPropDirty("CellPreviewPointerDownRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'CellPreviewPointerUp' emits.
/// </summary>
    
    [Parameter]
    public string CellPreviewPointerUpScript 
    {
        get { return _cellPreviewPointerUpScript; }
        set 
        {
            OnRefChanged("CellPreviewPointerUp", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _cellPreviewPointerUpRef = refName;
                    MarkPropDirty("CellPreviewPointerUpRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'CellPreviewPointerUp'.
    /// </summary>
    [Parameter]
    public Action<IgbDataGridCellEventArgs> CellPreviewPointerUp 
    {
        get { return _cellPreviewPointerUp; }
        set
        {
            if (value != null)
            {
                if(value != _cellPreviewPointerUp)
                {
                    _cellPreviewPointerUp = value;
                    SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPreviewPointerUp", value, 
                        (IgbDataGridCellEventArgs args) =>
                        {
                            
                        });
                    OnRefChanged("CellPreviewPointerUp", null, "event:::CellPreviewPointerUp", true, false,
                        (refName, oldValue, newValue) => {
                            _cellPreviewPointerUpRef = refName;
                            MarkPropDirty("CellPreviewPointerUpRef");
                        });
                }
            }
            else 
            {
                _cellPreviewPointerUp = null;
                SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPreviewPointerUp", null);
                OnRefChanged("CellPreviewPointerUp", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _cellPreviewPointerUpRef = null;
                            MarkPropDirty("CellPreviewPointerUpRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'CellPointerDown' emits.
/// </summary>
    
    [Parameter]
    public string CellPointerDownScript 
    {
        get { return _cellPointerDownScript; }
        set 
        {
            OnRefChanged("CellPointerDown", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _cellPointerDownRef = refName;
                    MarkPropDirty("CellPointerDownRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'CellPointerDown'.
    /// </summary>
    [Parameter]
    public Action<IgbDataGridCellEventArgs> CellPointerDown 
    {
        get { return _cellPointerDown; }
        set
        {
            if (value != null)
            {
                if(value != _cellPointerDown)
                {
                    _cellPointerDown = value;
                    SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPointerDown", value, 
                        (IgbDataGridCellEventArgs args) =>
                        {
                            
                        });
                    OnRefChanged("CellPointerDown", null, "event:::CellPointerDown", true, false,
                        (refName, oldValue, newValue) => {
                            _cellPointerDownRef = refName;
                            MarkPropDirty("CellPointerDownRef");
                        });
                }
            }
            else 
            {
                _cellPointerDown = null;
                SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPointerDown", null);
                OnRefChanged("CellPointerDown", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _cellPointerDownRef = null;
                            MarkPropDirty("CellPointerDownRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'CellPointerUp' emits.
/// </summary>
    
    [Parameter]
    public string CellPointerUpScript 
    {
        get { return _cellPointerUpScript; }
        set 
        {
            OnRefChanged("CellPointerUp", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _cellPointerUpRef = refName;
                    MarkPropDirty("CellPointerUpRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'CellPointerUp'.
    /// </summary>
    [Parameter]
    public Action<IgbDataGridCellEventArgs> CellPointerUp 
    {
        get { return _cellPointerUp; }
        set
        {
            if (value != null)
            {
                if(value != _cellPointerUp)
                {
                    _cellPointerUp = value;
                    SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPointerUp", value, 
                        (IgbDataGridCellEventArgs args) =>
                        {
                            
                        });
                    OnRefChanged("CellPointerUp", null, "event:::CellPointerUp", true, false,
                        (refName, oldValue, newValue) => {
                            _cellPointerUpRef = refName;
                            MarkPropDirty("CellPointerUpRef");
                        });
                }
            }
            else 
            {
                _cellPointerUp = null;
                SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellPointerUp", null);
                OnRefChanged("CellPointerUp", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _cellPointerUpRef = null;
                            MarkPropDirty("CellPointerUpRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'CellClicked' emits.
/// </summary>
    
    [Parameter]
    public string CellClickedScript 
    {
        get { return _cellClickedScript; }
        set 
        {
            OnRefChanged("CellClicked", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _cellClickedRef = refName;
                    MarkPropDirty("CellClickedRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'CellClicked'.
    /// </summary>
    [Parameter]
    public Action<IgbDataGridCellEventArgs> CellClicked 
    {
        get { return _cellClicked; }
        set
        {
            if (value != null)
            {
                if(value != _cellClicked)
                {
                    _cellClicked = value;
                    SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellClicked", value, 
                        (IgbDataGridCellEventArgs args) =>
                        {
                            
                        });
                    OnRefChanged("CellClicked", null, "event:::CellClicked", true, false,
                        (refName, oldValue, newValue) => {
                            _cellClickedRef = refName;
                            MarkPropDirty("CellClickedRef");
                        });
                }
            }
            else 
            {
                _cellClicked = null;
                SetActionHandler<IgbDataGridCellEventArgs>(Name, "CellClicked", null);
                OnRefChanged("CellClicked", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _cellClickedRef = null;
                            MarkPropDirty("CellClickedRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'SortDescriptionsChanged' emits.
/// </summary>
    
    [Parameter]
    public string SortDescriptionsChangedScript 
    {
        get { return _sortDescriptionsChangedScript; }
        set 
        {
            OnRefChanged("SortDescriptionsChanged", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _sortDescriptionsChangedRef = refName;
                    MarkPropDirty("SortDescriptionsChangedRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'SortDescriptionsChanged'.
    /// </summary>
    
    [Parameter]
    public Action<IgbGridSortDescriptionsChangedEventArgs> SortDescriptionsChanged 
    {
        get { return _sortDescriptionsChanged; }
        set
        {
            if (value != null)
            {
                if(value != _sortDescriptionsChanged)
                {
                    _sortDescriptionsChanged = value;
                    SetActionHandler<IgbGridSortDescriptionsChangedEventArgs>(Name, "SortDescriptionsChanged", value, 
                        (IgbGridSortDescriptionsChangedEventArgs args) =>
                        {
                            // Same copy-back as FilterExpressionsChanged, applied to
                            // SortDescriptions: attach and name a non-null collection, write
                            // through the setter or the field depending on UseDirectRender, then
                            // report the propagation.
                            var val_SortDescriptions = (IgbColumnSortDescriptionCollection)null;
                            val_SortDescriptions = args.SortDescriptions;
                            if(val_SortDescriptions != null)
                            {
                                this.AttachChild<IgbColumnSortDescription>(val_SortDescriptions);
                                val_SortDescriptions.PropertyName = "SortDescriptions";
                            }
                            if (UseDirectRender)
                            {
                                SortDescriptions = val_SortDescriptions;
                            } 
                            else
                            {
                                _sortDescriptions = val_SortDescriptions;
                            }
                            OnPropertyPropagatedOut(Name, "SortDescriptions");
                            
                        });
                    OnRefChanged("SortDescriptionsChanged", null, "event:::SortDescriptionsChanged", true, false,
                        (refName, oldValue, newValue) => {
                            _sortDescriptionsChangedRef = refName;
                            MarkPropDirty("SortDescriptionsChangedRef");
                        });
                }
            }
            else 
            {
                _sortDescriptionsChanged = null;
                SetActionHandler<IgbGridSortDescriptionsChangedEventArgs>(Name, "SortDescriptionsChanged", null);
                OnRefChanged("SortDescriptionsChanged", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _sortDescriptionsChangedRef = null;
                            MarkPropDirty("SortDescriptionsChangedRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'GroupDescriptionsChanged' emits.
/// </summary>
    
    [Parameter]
    public string GroupDescriptionsChangedScript 
    {
        get { return _groupDescriptionsChangedScript; }
        set 
        {
            OnRefChanged("GroupDescriptionsChanged", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _groupDescriptionsChangedRef = refName;
                    MarkPropDirty("GroupDescriptionsChangedRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'GroupDescriptionsChanged'.
    /// </summary>
    
    [Parameter]
    public Action<IgbGridGroupDescriptionsChangedEventArgs> GroupDescriptionsChanged 
    {
        get { return _groupDescriptionsChanged; }
        set
        {
            if (value != null)
            {
                if(value != _groupDescriptionsChanged)
                {
                    _groupDescriptionsChanged = value;
                    SetActionHandler<IgbGridGroupDescriptionsChangedEventArgs>(Name, "GroupDescriptionsChanged", value, 
                        (IgbGridGroupDescriptionsChangedEventArgs args) =>
                        {
                            // Same copy-back as FilterExpressionsChanged, applied to
                            // GroupDescriptions. A null collection from the event clears
                            // GroupDescriptions.
                            var val_GroupDescriptions = (IgbColumnGroupDescriptionCollection)null;
                            val_GroupDescriptions = args.GroupDescriptions;
                            if(val_GroupDescriptions != null)
                            {
                                this.AttachChild<IgbColumnGroupDescription>(val_GroupDescriptions);
                                val_GroupDescriptions.PropertyName = "GroupDescriptions";
                            }
                            if (UseDirectRender)
                            {
                                GroupDescriptions = val_GroupDescriptions;
                            } 
                            else
                            {
                                _groupDescriptions = val_GroupDescriptions;
                            }
                            OnPropertyPropagatedOut(Name, "GroupDescriptions");
                            
                        });
                    OnRefChanged("GroupDescriptionsChanged", null, "event:::GroupDescriptionsChanged", true, false,
                        (refName, oldValue, newValue) => {
                            _groupDescriptionsChangedRef = refName;
                            MarkPropDirty("GroupDescriptionsChangedRef");
                        });
                }
            }
            else 
            {
                _groupDescriptionsChanged = null;
                SetActionHandler<IgbGridGroupDescriptionsChangedEventArgs>(Name, "GroupDescriptionsChanged", null);
                OnRefChanged("GroupDescriptionsChanged", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _groupDescriptionsChangedRef = null;
                            MarkPropDirty("GroupDescriptionsChangedRef");
                        });
            }
        }
    }
/// <summary>
///A function to be invoked when the client-side event 'SummaryDescriptionsChanged' emits.
/// </summary>
    
    [Parameter]
    public string SummaryDescriptionsChangedScript 
    {
        get { return _summaryDescriptionsChangedScript; }
        set 
        {
            OnRefChanged("SummaryDescriptionsChanged", null, value, true, false,
                (refName, oldValue, newValue) => {
                    _summaryDescriptionsChangedRef = refName;
                    MarkPropDirty("SummaryDescriptionsChangedRef");
                });
        }
        
    }
    /// <summary>
    ///A handler for event 'SummaryDescriptionsChanged'.
    /// </summary>
    
    [Parameter]
    public Action<IgbGridSummaryDescriptionsChangedEventArgs> SummaryDescriptionsChanged 
    {
        get { return _summaryDescriptionsChanged; }
        set
        {
            if (value != null)
            {
                if(value != _summaryDescriptionsChanged)
                {
                    _summaryDescriptionsChanged = value;
                    SetActionHandler<IgbGridSummaryDescriptionsChangedEventArgs>(Name, "SummaryDescriptionsChanged", value, 
                        (IgbGridSummaryDescriptionsChangedEventArgs args) =>
                        {
                            // Same copy-back as FilterExpressionsChanged, applied to
                            // SummaryDescriptions. A null collection from the event clears
                            // SummaryDescriptions.
                            var val_SummaryDescriptions = (IgbColumnSummaryDescriptionCollection)null;
                            val_SummaryDescriptions = args.SummaryDescriptions;
                            if(val_SummaryDescriptions != null)
                            {
                                this.AttachChild<IgbColumnSummaryDescription>(val_SummaryDescriptions);
                                val_SummaryDescriptions.PropertyName = "SummaryDescriptions";
                            }
                            if (UseDirectRender)
                            {
                                SummaryDescriptions = val_SummaryDescriptions;
                            } 
                            else
                            {
                                _summaryDescriptions = val_SummaryDescriptions;
                            }
                            OnPropertyPropagatedOut(Name, "SummaryDescriptions");
                            
                        });
                    OnRefChanged("SummaryDescriptionsChanged", null, "event:::SummaryDescriptionsChanged", true, false,
                        (refName, oldValue, newValue) => {
                            _summaryDescriptionsChangedRef = refName;
                            MarkPropDirty("SummaryDescriptionsChangedRef");
                        });
                }
            }
            else 
            {
                _summaryDescriptionsChanged = null;
                SetActionHandler<IgbGridSummaryDescriptionsChangedEventArgs>(Name, "SummaryDescriptionsChanged", null);
                OnRefChanged("SummaryDescriptionsChanged", null, null, true, false,
                        (refName, oldValue, newValue) => {
                            _summaryDescriptionsChangedRef = null;
                            MarkPropDirty("SummaryDescriptionsChangedRef");
                        });
            }
        }
    }
    }
}
