#pragma warning disable 0169
using System;
using System.Collections.Generic;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Client-side proxy for a data source. Property setters only store a value and mark it dirty;
    /// SerializeCore later sends the dirty values. Method calls are forwarded by name to the client
    /// engine through InvokeMethod (awaited) or InvokeMethodSync. Each method exists in both forms,
    /// and the two must send the same method name, arguments and type hints, so change them
    /// together.
    /// </summary>
    public class IgbBaseDataSource : BaseRendererElement {
        public override string Type { get { return "BaseDataSource"; } }
        public IgbBaseDataSource() : base() { }

        private bool _isReadOnly;
        private bool _isBatchingEnabled;
        private int _actualCount;
        private int _firstVisibleIndexRequested;
        private int _lastVisibleIndexRequested;
        private bool _deferAutoRefresh;
        private string[] _primaryKey;
        private string[] _propertiesRequested;
        private string[] _schemaIncludedProperties;
        private DataSourceSectionHeaderDisplayMode _sectionHeaderDisplayMode;
        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        private bool _includeSummaryRowsInSection;
        private bool _isSectionSummaryRowsAtBottom;
        private bool _isSectionHeaderNormalRow;
        private bool _isSectionContentVisible;
        private bool _shouldEmitSectionHeaders;
        private bool _shouldEmitSectionFooters;
        private bool _shouldEmitShiftedRows;
        private bool _shouldEmitSummaryRows;
        /// <summary>
        /// Each event below uses three fields: the ref name sent to the client, the script name,
        /// and the .NET callback. Only the ref name is serialized, through the matching "...Ref"
        /// dirty flag.
        /// </summary>
        private string _schemaChangedRef;
        private string _schemaChangedScript;
        private EventCallback<IgbDataSourceSchemaChangedEventArgs>? _schemaChanged;
        private string _rowExpansionChangedRef;
        private string _rowExpansionChangedScript;
        private EventCallback<IgbDataSourceRowExpansionChangedEventArgs>? _rowExpansionChanged;
        private string _rootSummariesChangedRef;
        private string _rootSummariesChangedScript;
        private EventCallback<IgbDataSourceRootSummariesChangedEventArgs>? _rootSummariesChanged;
        private string _propertiesRequestedChangedRef;
        private string _propertiesRequestedChangedScript;
        private EventCallback<IgbDataSourcePropertiesRequestedChangedEventArgs>? _propertiesRequestedChanged;
        /// <summary>
        /// AddItem, AddItemAsync and RemoveAddItemRef dereference this without a check. It must be
        /// assigned before any of them runs, or they throw NullReferenceException.
        /// </summary>
        internal DataSourceManager DataSourceManager { get; set; }
        /// <summary>
        /// Maps each generated ref id to the item that was added under it. RemoveAddItemRef uses it
        /// to find the id again from the item alone.
        /// </summary>
        Dictionary<String, Object> _addedItemRefs = new Dictionary<string, object>();
        /// <summary>
        /// Registers the item as a ref before sending addItem, then passes the item itself as a
        /// Json argument.
        /// </summary>
        public async Task AddItemAsync(Object item)
        {
            var added1 = new object[] { item };
            // A fresh GUID is used for every call. Adding the same item twice therefore creates
            // two separate entries, and Dictionary.Add never sees a duplicate key.
            var added1Ref = Guid.NewGuid().ToString();
            // The manager receives the item wrapped in a one-element array, not the bare item. The
            // ref is registered before the client call is made.
            this.DataSourceManager.OnRefChanged(added1Ref, added1);
             _addedItemRefs.Add(added1Ref, item);
            // The type hint "Json" matches the single argument ObjectToParam(item).
            await InvokeMethod("addItem", new [] { ObjectToParam(item) }, new [] { "Json" });
        }
        /// <summary>
        /// Blocking counterpart of AddItemAsync. It registers the ref in the same order, so both
        /// paths leave the same entries in _addedItemRefs.
        /// </summary>
        public void AddItem(Object item)
        {
            var added1 = new object[] { item };
            var added1Ref = Guid.NewGuid().ToString();
            this.DataSourceManager.OnRefChanged(added1Ref, added1);
             _addedItemRefs.Add(added1Ref, item);
            InvokeMethodSync("addItem", new [] { ObjectToParam(item) }, new [] { "Json" });
        }
        /// <summary>
        /// Drops the ref that AddItem created for this item. The item must have been passed to
        /// AddItem or AddItemAsync earlier. With no match, removedKey stays null, and
        /// Dictionary.Remove rejects a null key with ArgumentNullException.
        /// </summary>
        internal void RemoveAddItemRef(Object item)
        {
            string removedKey = null;
            // Matching uses == on Object, which is reference equality, so an equal but distinct
            // instance does not match. If the same instance was added more than once, the key kept
            // is the last match in enumeration order, and only that one entry is removed per call.
            foreach (var kvp in _addedItemRefs)
            {
                if (kvp.Value == item)
                {
                    removedKey = kvp.Key;
                }
            }
            // Passing null as the value tells the manager the ref is gone. This happens before the
            // local entry is removed.
            this.DataSourceManager.OnRefChanged(removedKey, null);
            // Only the local bookkeeping entry is removed here. No removeItem call reaches the
            // client from this method.
            _addedItemRefs.Remove(removedKey);
        }
        /// <summary>
        /// Forwards to the three-argument overload, passing json as the value argument.
        /// </summary>
        public async Task<Object> SetCustomizedStringAsync(String language, String json)
        {
            return await SetCustomizedStringAsync(language, "", json);
        }
        public async Task<Object> SetCustomizedStringAsync(String language, String id, String value)
        {
            // The resource name is the fixed prefix plus the language. For example, language "de"
            // gives "DataVisualization-de".
            var resourceName = "DataVisualization-" + language;
            return await SetResourceStringAsync(resourceName, id, value);
        }
        
        /// <summary>
        /// Whether the data source should defer passing data on to next data source in the pipeline.
        /// </summary>
        [Parameter]
        public bool IsReadOnly {
            get {
                return _isReadOnly;
            }
            set {
                // Marks the property dirty when the value changes, or when it has not been marked
                // yet. The first assignment is therefore always marked, even if it equals the
                // field's default. This lets an explicit false or 0 still reach the client through
                // SerializeCore.
                if (_isReadOnly != value || !IsPropDirty("IsReadOnly")) MarkPropDirty("IsReadOnly");
                _isReadOnly = value;
            }
        }
        /// <summary>
        /// Whether the data source pipeline is batching updates into notification batches.
        /// </summary>
        [Parameter]
        public virtual bool IsBatchingEnabled {
            get {
                return _isBatchingEnabled;
            }
            set {
                // This property is virtual, but SerializeCore reads the backing field
                // _isBatchingEnabled, not the property. An override that skips this setter leaves
                // the field and the dirty flag untouched, so its value is never sent. The same
                // holds for every virtual property here.
                if (_isBatchingEnabled != value || !IsPropDirty("IsBatchingEnabled")) MarkPropDirty("IsBatchingEnabled");
                _isBatchingEnabled = value;
            }
        }
        /// <summary>
        /// The actual amount of items in the data. This can be larger than the number returned from getRowCount since updates to the size of the data may not be propagated through the full pipeline. You may use this to size a collection of containers to capture exactly the data received.
        /// </summary>
        [Parameter]
        public int ActualCount {
            get {
                return _actualCount;
            }
            set {
                // Sent as a plain number. Nothing here ties it to the value returned by
                // GetRowCount.
                if (_actualCount != value || !IsPropDirty("ActualCount")) MarkPropDirty("ActualCount");
                _actualCount = value;
            }
        }
        /// <summary>
        /// First virtual remote index requested to be loaded.
        /// </summary>
        [Parameter]
        public int FirstVisibleIndexRequested {
            get {
                return _firstVisibleIndexRequested;
            }
            set {
                // Stored and sent on its own. Nothing here checks it against
                // LastVisibleIndexRequested, so the pair can arrive in any order relative to each
                // other.
                if (_firstVisibleIndexRequested != value || !IsPropDirty("FirstVisibleIndexRequested")) MarkPropDirty("FirstVisibleIndexRequested");
                _firstVisibleIndexRequested = value;
            }
        }
        /// <summary>
        /// Last virtual remote index requested to be loaded.
        /// </summary>
        [Parameter]
        public int LastVisibleIndexRequested {
            get {
                return _lastVisibleIndexRequested;
            }
            set {
                // Stored and sent on its own. Nothing here checks it against
                // FirstVisibleIndexRequested.
                if (_lastVisibleIndexRequested != value || !IsPropDirty("LastVisibleIndexRequested")) MarkPropDirty("LastVisibleIndexRequested");
                _lastVisibleIndexRequested = value;
            }
        }
        /// <summary>
        /// A flag whether to defer refreshing while queued.
        /// </summary>
        [Parameter]
        public bool DeferAutoRefresh {
            get {
                return _deferAutoRefresh;
            }
            set {
                if (_deferAutoRefresh != value || !IsPropDirty("DeferAutoRefresh")) MarkPropDirty("DeferAutoRefresh");
                _deferAutoRefresh = value;
            }
        }
        /// <summary>
        /// The fields that form the primary key. This is a hint for the behaviors that use it. Note that even if there are properties present in this array, but not in the schema, they will be auto included as if SchemaIncludedProperty was set to them.
        /// </summary>
        [Parameter]
        public string[] PrimaryKey {
            get {
                return _primaryKey;
            }
            set {
                // Arrays are compared by reference. A new array with the same contents counts as a
                // change. Changing elements of the current array in place never passes through
                // this setter, so it is not marked dirty by that change.
                if (_primaryKey != value || !IsPropDirty("PrimaryKey")) MarkPropDirty("PrimaryKey");
                _primaryKey = value;
            }
        }
        /// <summary>
        /// The fields of interest. This is a hint for the behavior that may use it.
        /// The array is cloned for deep equality upon being set.
        /// If the data source implements projections of items on source's items this array should be an empty array by default.
        /// </summary>
        [Parameter]
        public string[] PropertiesRequested {
            get {
                return _propertiesRequested;
            }
            set {
                // This setter keeps the caller's array instance and compares by reference, the
                // same as PrimaryKey. Later changes to that array's elements are seen through this
                // field.
                if (_propertiesRequested != value || !IsPropDirty("PropertiesRequested")) MarkPropDirty("PropertiesRequested");
                _propertiesRequested = value;
            }
        }
        /// <summary>
        /// The fields included in the schema of the data source.
        /// </summary>
        [Parameter]
        public string[] SchemaIncludedProperties {
            get {
                return _schemaIncludedProperties;
            }
            set {
                // Compared by reference, like PrimaryKey. Assign a new array to have a change
                // detected.
                if (_schemaIncludedProperties != value || !IsPropDirty("SchemaIncludedProperties")) MarkPropDirty("SchemaIncludedProperties");
                _schemaIncludedProperties = value;
            }
        }
        /// <summary>
        /// Gets/Sets the section header display mode of the data source. This extends the SectionHeaderDisplayMode for object that are
        /// not a data view and cannot hold a value for this setting. If your are embedding a data source to a 
        /// data view then use the DataView SectionHeaderMode instead of the one here.
        /// </summary>
        [Parameter]
        public virtual DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode {
            get {
                return _sectionHeaderDisplayMode;
            }
            set {
                // Enum values are compared by value. SerializeCore sends the value through
                // AddEnumProp.
                if (_sectionHeaderDisplayMode != value || !IsPropDirty("SectionHeaderDisplayMode")) MarkPropDirty("SectionHeaderDisplayMode");
                _sectionHeaderDisplayMode = value;
            }
        }
        /// <summary>
        /// Gets/Sets whether sections can be toggled on/off with animation. This extends the abbility to toggle for object that are
        /// not a data view and cannot hold a value for this setting. If your are embedding a data source to a data view then use the Dataview IsSectionCollapsable instead of the one here.
        /// </summary>
        [Parameter]
        public virtual bool IsSectionCollapsable {
            get {
                return _isSectionCollapsable;
            }
            set {
                if (_isSectionCollapsable != value || !IsPropDirty("IsSectionCollapsable")) MarkPropDirty("IsSectionCollapsable");
                _isSectionCollapsable = value;
            }
        }
        /// <summary>
        /// Gets whether sections should be initially expanded or collapsed in case the behavior supports it. This extends the possibility for sections for object that are
        /// not a data view and cannot hold a value for this setting. If your are embedding a data source to a data view then use the Dataview IsSectionExpandedDefault instead of the one here.
        /// </summary>
        [Parameter]
        public virtual bool IsSectionExpandedDefault {
            get {
                return _isSectionExpandedDefault;
            }
            set {
                if (_isSectionExpandedDefault != value || !IsPropDirty("IsSectionExpandedDefault")) MarkPropDirty("IsSectionExpandedDefault");
                _isSectionExpandedDefault = value;
            }
        }
        /// <summary>
        /// Gets/Sets whether section rows includes the summaries that are defined for the section grouping or data view column.
        /// </summary>
        [Parameter]
        public virtual bool IncludeSummaryRowsInSection {
            get {
                return _includeSummaryRowsInSection;
            }
            set {
                if (_includeSummaryRowsInSection != value || !IsPropDirty("IncludeSummaryRowsInSection")) MarkPropDirty("IncludeSummaryRowsInSection");
                _includeSummaryRowsInSection = value;
            }
        }
        /// <summary>
        /// Gets/Sets whether sections should display rows at the bottom
        /// </summary>
        [Parameter]
        public virtual bool IsSectionSummaryRowsAtBottom {
            get {
                return _isSectionSummaryRowsAtBottom;
            }
            set {
                if (_isSectionSummaryRowsAtBottom != value || !IsPropDirty("IsSectionSummaryRowsAtBottom")) MarkPropDirty("IsSectionSummaryRowsAtBottom");
                _isSectionSummaryRowsAtBottom = value;
            }
        }
        /// <summary>
        /// Gets/Sets whether section header row should be a normal data row with it's own actions
        /// </summary>
        [Parameter]
        public virtual bool IsSectionHeaderNormalRow {
            get {
                return _isSectionHeaderNormalRow;
            }
            set {
                if (_isSectionHeaderNormalRow != value || !IsPropDirty("IsSectionHeaderNormalRow")) MarkPropDirty("IsSectionHeaderNormalRow");
                _isSectionHeaderNormalRow = value;
            }
        }
        /// <summary>
        /// Gets/Sets whether the section content is visible
        /// </summary>
        [Parameter]
        public virtual bool IsSectionContentVisible {
            get {
                return _isSectionContentVisible;
            }
            set {
                if (_isSectionContentVisible != value || !IsPropDirty("IsSectionContentVisible")) MarkPropDirty("IsSectionContentVisible");
                _isSectionContentVisible = value;
            }
        }
        /// <summary>
        /// Gets/sets whether this data source should emit section header rows.
        /// </summary>
        [Parameter]
        public bool ShouldEmitSectionHeaders {
            get {
                return _shouldEmitSectionHeaders;
            }
            set {
                if (_shouldEmitSectionHeaders != value || !IsPropDirty("ShouldEmitSectionHeaders")) MarkPropDirty("ShouldEmitSectionHeaders");
                _shouldEmitSectionHeaders = value;
            }
        }
        /// <summary>
        /// Gets/sets whether this data source should emit section footer rows.
        /// </summary>
        [Parameter]
        public bool ShouldEmitSectionFooters {
            get {
                return _shouldEmitSectionFooters;
            }
            set {
                if (_shouldEmitSectionFooters != value || !IsPropDirty("ShouldEmitSectionFooters")) MarkPropDirty("ShouldEmitSectionFooters");
                _shouldEmitSectionFooters = value;
            }
        }
        /// <summary>
        /// Gets/sets whether this data source should emit shifted rows.
        /// </summary>
        [Parameter]
        public bool ShouldEmitShiftedRows {
            get {
                return _shouldEmitShiftedRows;
            }
            set {
                if (_shouldEmitShiftedRows != value || !IsPropDirty("ShouldEmitShiftedRows")) MarkPropDirty("ShouldEmitShiftedRows");
                _shouldEmitShiftedRows = value;
            }
        }
        /// <summary>
        /// Gets/sets whether this data source should emit summary rows.
        /// </summary>
        [Parameter]
        public bool ShouldEmitSummaryRows {
            get {
                return _shouldEmitSummaryRows;
            }
            set {
                if (_shouldEmitSummaryRows != value || !IsPropDirty("ShouldEmitSummaryRows")) MarkPropDirty("ShouldEmitSummaryRows");
                _shouldEmitSummaryRows = value;
            }
        }
        /// <summary>
        /// Only the base lookup can produce a result. This class contributes no named objects of
        /// its own, so a name the base does not know yields null.
        /// </summary>
        public override object FindByName(string name)
        { object targetObj;targetObj = base.FindByName(name);
if (targetObj != null) return targetObj;
targetObj = null;
if (targetObj != null) return targetObj;
return null;
        }
        
        /// <summary>
        /// Updates the property at a key path for a given key. If the data source is not read-only this will mark the item as updated. 
        /// </summary>
        public virtual async Task<Int32> UpdatePropertyAtKeyAsync(Object[] key, String propertyPath, Object value, Boolean isPending = false)
        {
            // The hint array runs parallel to the argument array: key gets "", propertyPath
            // "String", value "Json", isPending "bool". Adding or reordering an argument means
            // changing both arrays at the same position.
            var __result = await InvokeMethod("updatePropertyAtKey", new [] { ObjectArrayToParam(key), StringToString(propertyPath), ObjectToParam(value), BooleanToString(isPending) }, new [] { "", "String", "Json", "bool" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Updates the property at a key path for a given key. If the data source is not read-only this will mark the item as updated. 
        /// </summary>
        public virtual Int32 UpdatePropertyAtKey(Object[] key, String propertyPath, Object value, Boolean isPending = false)
        {
            // Same call and hints as UpdatePropertyAtKeyAsync. The int result is read the same
            // way.
            var __result =  InvokeMethodSync("updatePropertyAtKey", new [] { ObjectArrayToParam(key), StringToString(propertyPath), ObjectToParam(value), BooleanToString(isPending) }, new [] { "", "String", "Json", "bool" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Removes an item with a specific key. If the data source is not read-only this will mark item for deletion. 
        /// </summary>
        public virtual async Task RemoveItemByKeyAsync(Object[] key)
        {
            // The key goes through ObjectArrayToParam with an empty hint, the same form as every
            // other key-path argument in this class.
            await InvokeMethod("removeItemByKey", new [] { ObjectArrayToParam(key) }, new [] { "" });
        }
        
        /// <summary>
        /// Removes an item with a specific key. If the data source is not read-only this will mark item for deletion. 
        /// </summary>
        public virtual void RemoveItemByKey(Object[] key)
        {
            InvokeMethodSync("removeItemByKey", new [] { ObjectArrayToParam(key) }, new [] { "" });
        }
        
        /// <summary>
        /// Removes an item regardless of its location. If the data source is not read ony this will mark item for deletion.
        /// </summary>
        public async Task RemoveItemAsync(Object item)
        {
            await InvokeMethod("removeItem", new [] { ObjectToParam(item) }, new [] { "Json" });
        }
        
        /// <summary>
        /// Removes an item regardless of its location. If the data source is not read ony this will mark item for deletion.
        /// </summary>
        public void RemoveItem(Object item)
        {
            InvokeMethodSync("removeItem", new [] { ObjectToParam(item) }, new [] { "Json" });
        }
        
        /// <summary>
        /// Accepts the transaction by id.
        /// </summary>
        public async Task AcceptPendingTransactionAsync(Int32 transactionID)
        {
            // This must be object[], not new [], because an implicitly typed array of one Int32
            // would become int[]. The single "Number" hint matches the boxed id.
            await InvokeMethod("acceptPendingTransaction", new object[] { transactionID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Accepts the transaction by id.
        /// </summary>
        public void AcceptPendingTransaction(Int32 transactionID)
        {
            InvokeMethodSync("acceptPendingTransaction", new object[] { transactionID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Rejects the transaction by id.
        /// </summary>
        public async Task RejectPendingTransactionAsync(Int32 transactionID)
        {
            await InvokeMethod("rejectPendingTransaction", new object[] { transactionID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Rejects the transaction by id.
        /// </summary>
        public void RejectPendingTransaction(Int32 transactionID)
        {
            InvokeMethodSync("rejectPendingTransaction", new object[] { transactionID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Commits the edits made so far depending on their state. Returns with an id of the commit action which can be used to accept or reject it. Pass true to specify the commit action should be left in pending state.
        /// </summary>
        public async Task<Int32> CommitEditsAsync(Boolean isPending)
        {
            // The bool goes through BooleanToString with the "bool" hint. The returned int is the
            // commitID that AcceptPendingCommit, RejectPendingCommit, IsPendingCommit and
            // GetAggregatedChanges take.
            var __result = await InvokeMethod("commitEdits", new [] { BooleanToString(isPending) }, new [] { "bool" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Commits the edits made so far depending on their state. Returns with an id of the commit action which can be used to accept or reject it. Pass true to specify the commit action should be left in pending state.
        /// </summary>
        public Int32 CommitEdits(Boolean isPending)
        {
            var __result =  InvokeMethodSync("commitEdits", new [] { BooleanToString(isPending) }, new [] { "bool" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Cancels all previously made edits.
        /// </summary>
        public async Task CancelEditsAsync()
        {
            // A call with no arguments still sends two empty arrays, one for arguments and one for
            // hints, with matching lengths of zero.
            await InvokeMethod("cancelEdits", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Cancels all previously made edits.
        /// </summary>
        public void CancelEdits()
        {
            InvokeMethodSync("cancelEdits", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Accepts the commit by id.
        /// </summary>
        public async Task AcceptPendingCommitAsync(Int32 commitID)
        {
            await InvokeMethod("acceptPendingCommit", new object[] { commitID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Accepts the commit by id.
        /// </summary>
        public void AcceptPendingCommit(Int32 commitID)
        {
            InvokeMethodSync("acceptPendingCommit", new object[] { commitID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Rejects the commit by id and calls undo closest to it if needed.
        /// </summary>
        public async Task RejectPendingCommitAsync(Int32 commitID)
        {
            await InvokeMethod("rejectPendingCommit", new object[] { commitID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Rejects the commit by id and calls undo closest to it if needed.
        /// </summary>
        public void RejectPendingCommit(Int32 commitID)
        {
            InvokeMethodSync("rejectPendingCommit", new object[] { commitID }, new [] { "Number" });
        }
        
        /// <summary>
        /// Undoes the last accepted commit.
        /// </summary>
        public async Task UndoAsync()
        {
            await InvokeMethod("undo", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Undoes the last accepted commit.
        /// </summary>
        public void Undo()
        {
            InvokeMethodSync("undo", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Redoes last undone commit. This is reset to empty when an commit is performed. Clear does not affect this.
        /// </summary>
        public async Task RedoAsync()
        {
            await InvokeMethod("redo", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Redoes last undone commit. This is reset to empty when an commit is performed. Clear does not affect this.
        /// </summary>
        public void Redo()
        {
            InvokeMethodSync("redo", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Returns whether the specific item at given key path has any edit.
        /// </summary>
        public async Task<Boolean> HasEditAsync(Object[] key, String propertyPath)
        {
            var __result = await InvokeMethod("hasEdit", new [] { ObjectArrayToParam(key), StringToString(propertyPath) }, new [] { "", "String" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether the specific item at given key path has any edit.
        /// </summary>
        public Boolean HasEdit(Object[] key, String propertyPath)
        {
            var __result =  InvokeMethodSync("hasEdit", new [] { ObjectArrayToParam(key), StringToString(propertyPath) }, new [] { "", "String" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether the specific item at given key has a delete for the specific key.
        /// </summary>
        public async Task<Boolean> HasDeleteAsync(Object[] key)
        {
            var __result = await InvokeMethod("hasDelete", new [] { ObjectArrayToParam(key) }, new [] { "" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether the specific item at given key has a delete for the specific key.
        /// </summary>
        public Boolean HasDelete(Object[] key)
        {
            var __result =  InvokeMethodSync("hasDelete", new [] { ObjectArrayToParam(key) }, new [] { "" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether the specific item has an add. Adds can only be pending, one can never accept or reject, only cancel.
        /// </summary>
        public async Task<Boolean> HasAddAsync(Object item)
        {
            var __result = await InvokeMethod("hasAdd", new [] { ObjectToParam(item) }, new [] { "Json" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether the specific item has an add. Adds can only be pending, one can never accept or reject, only cancel.
        /// </summary>
        public Boolean HasAdd(Object item)
        {
            var __result =  InvokeMethodSync("hasAdd", new [] { ObjectToParam(item) }, new [] { "Json" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Gets all edits, deletes and adds that have been aggregated by id.
        /// </summary>
        public async Task<IgbDataSourceAggregatedResult[]> GetAggregatedChangesAsync(Int32 commitID)
        {
            var __result = await InvokeMethod("getAggregatedChanges", new object[] { commitID }, new [] { "Number" });
            // A null reply comes back as null, not as an empty array. Callers must check for null
            // before iterating.
            if (__result == null) return null;
            var __self = this.ReturnToObjectArray<IgbDataSourceAggregatedResult>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets all edits, deletes and adds that have been aggregated by id.
        /// </summary>
        public IgbDataSourceAggregatedResult[] GetAggregatedChanges(Int32 commitID)
        {
            // Same null rule as the async form: a null reply is returned as null.
            var __result =  InvokeMethodSync("getAggregatedChanges", new object[] { commitID }, new [] { "Number" });
            if (__result == null) return null;
            var __self = this.ReturnToObjectArray<IgbDataSourceAggregatedResult>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Returns whether a commit transaction is pending.
        /// </summary>
        public async Task<Boolean> IsPendingTransactionAsync(Int32 transactionID)
        {
            var __result = await InvokeMethod("isPendingTransaction", new object[] { transactionID }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether a commit transaction is pending.
        /// </summary>
        public Boolean IsPendingTransaction(Int32 transactionID)
        {
            var __result =  InvokeMethodSync("isPendingTransaction", new object[] { transactionID }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether a commit is pending.
        /// </summary>
        public async Task<Boolean> IsPendingCommitAsync(Int32 commitID)
        {
            var __result = await InvokeMethod("isPendingCommit", new object[] { commitID }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether a commit is pending.
        /// </summary>
        public Boolean IsPendingCommit(Int32 commitID)
        {
            var __result =  InvokeMethodSync("isPendingCommit", new object[] { commitID }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Sets the error on a specific active transaction by id.
        /// Transaction errors will be reset on undo, redo, accepting and rejecting.
        /// A transaction may be not active because it is in a change set but scheduled for undo or redo.
        /// </summary>
        public async Task SetTransactionErrorAsync(Int32 transactionID, String message)
        {
            // Mixed argument types force object[]. The int goes unconverted with "Number" and the
            // message goes through StringToString with "String".
            await InvokeMethod("setTransactionError", new object[] { transactionID, StringToString(message) }, new [] { "Number", "String" });
        }
        
        /// <summary>
        /// Sets the error on a specific active transaction by id.
        /// Transaction errors will be reset on undo, redo, accepting and rejecting.
        /// A transaction may be not active because it is in a change set but scheduled for undo or redo.
        /// </summary>
        public void SetTransactionError(Int32 transactionID, String message)
        {
            InvokeMethodSync("setTransactionError", new object[] { transactionID, StringToString(message) }, new [] { "Number", "String" });
        }
        
        /// <summary>
        /// Returns the error for a transaction that affected a given cell in a row.
        /// If there is no error it will return an empty string.
        /// The data source, doesn't determine which edits and deletes should be rejected on a bulk reject.
        /// For an action pipeline to use this functionality, it must determine both the row and the column they affect and react based on this.
        /// </summary>
        public async Task<String> GetTransactionErrorByKeyAsync(Object[] key, String propertyPath)
        {
            var __result = await InvokeMethod("getTransactionErrorByKey", new [] { ObjectArrayToParam(key), StringToString(propertyPath) }, new [] { "", "String" });
            // The text is returned as ReturnToString produces it from the client reply.
            return ReturnToString(__result);
        }
        
        /// <summary>
        /// Returns the error for a transaction that affected a given cell in a row.
        /// If there is no error it will return an empty string.
        /// The data source, doesn't determine which edits and deletes should be rejected on a bulk reject.
        /// For an action pipeline to use this functionality, it must determine both the row and the column they affect and react based on this.
        /// </summary>
        public String GetTransactionErrorByKey(Object[] key, String propertyPath)
        {
            var __result =  InvokeMethodSync("getTransactionErrorByKey", new [] { ObjectArrayToParam(key), StringToString(propertyPath) }, new [] { "", "String" });
            return ReturnToString(__result);
        }
        
        /// <summary>
        /// Returns the error for a transaction of a given transaction id.
        /// </summary>
        public async Task<String> GetTransactionErrorByIDAsync(Int32 transactionID)
        {
            var __result = await InvokeMethod("getTransactionErrorByID", new object[] { transactionID }, new [] { "Number" });
            return ReturnToString(__result);
        }
        
        /// <summary>
        /// Returns the error for a transaction of a given transaction id.
        /// </summary>
        public String GetTransactionErrorByID(Int32 transactionID)
        {
            var __result =  InvokeMethodSync("getTransactionErrorByID", new object[] { transactionID }, new [] { "Number" });
            return ReturnToString(__result);
        }
        
        /// <summary>
        /// Gets one transaction id for given cell. This will resolve one transaction, not all transactions that may affect the given cell for a given key.
        /// The data source uses transactions instead of caring about schema and based on it generating a change set. This is just a mater of display concern.
        /// If you need to resolve all transactions, then you need to call hasEdit instead to see if there are any transactions.
        /// </summary>
        public async Task<Int32> GetTransactionIDAsync(Object[] key, String propertyPath)
        {
            var __result = await InvokeMethod("getTransactionID", new [] { ObjectArrayToParam(key), StringToString(propertyPath) }, new [] { "", "String" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Gets one transaction id for given cell. This will resolve one transaction, not all transactions that may affect the given cell for a given key.
        /// The data source uses transactions instead of caring about schema and based on it generating a change set. This is just a mater of display concern.
        /// If you need to resolve all transactions, then you need to call hasEdit instead to see if there are any transactions.
        /// </summary>
        public Int32 GetTransactionID(Object[] key, String propertyPath)
        {
            var __result =  InvokeMethodSync("getTransactionID", new [] { ObjectArrayToParam(key), StringToString(propertyPath) }, new [] { "", "String" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns whether an item is a placeholder item. E.g. virtual remote service assigns placeholder items for requested collections of objects, until they are loaded from the remote service.
        /// </summary>
        public virtual async Task<Boolean> IsPlaceholderItemAsync(Int32 index)
        {
            // The index is sent as a boxed Int32 with the "Number" hint. Nothing here checks its
            // range.
            var __result = await InvokeMethod("isPlaceholderItem", new object[] { index }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether an item is a placeholder item. E.g. virtual remote service assigns placeholder items for requested collections of objects, until they are loaded from the remote service.
        /// </summary>
        public virtual Boolean IsPlaceholderItem(Int32 index)
        {
            var __result =  InvokeMethodSync("isPlaceholderItem", new object[] { index }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Gets an item at a given index.
        /// </summary>
        public virtual async Task<Object> GetItemAtIndexAsync(Int32 index)
        {
            var __result = await InvokeMethod("getItemAtIndex", new object[] { index }, new [] { "Number" });
            if (__result == null) return null;
            // The item is rebuilt from the reply by ReturnToObject<Object>. A null reply
            // short-circuits to null before conversion.
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets an item at a given index.
        /// </summary>
        public virtual Object GetItemAtIndex(Int32 index)
        {
            var __result =  InvokeMethodSync("getItemAtIndex", new object[] { index }, new [] { "Number" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets an item from a given key path.
        /// </summary>
        public virtual async Task<Object> GetItemFromKeyAsync(Object[] key)
        {
            var __result = await InvokeMethod("getItemFromKey", new [] { ObjectArrayToParam(key) }, new [] { "" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets an item from a given key path.
        /// </summary>
        public virtual Object GetItemFromKey(Object[] key)
        {
            var __result =  InvokeMethodSync("getItemFromKey", new [] { ObjectArrayToParam(key) }, new [] { "" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets a value from an item of a given value name. This may use transactions and resolve them based on the the given data source. Instead of using transactions internally the data source calls it on request.
        /// </summary>
        public virtual async Task<Object> GetItemPropertyAsync(Object item, String propertyName)
        {
            // The item is sent as Json, not by ref, so the client receives it in serialized form.
            var __result = await InvokeMethod("getItemProperty", new [] { ObjectToParam(item), StringToString(propertyName) }, new [] { "Json", "String" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets a value from an item of a given value name. This may use transactions and resolve them based on the the given data source. Instead of using transactions internally the data source calls it on request.
        /// </summary>
        public virtual Object GetItemProperty(Object item, String propertyName)
        {
            var __result =  InvokeMethodSync("getItemProperty", new [] { ObjectToParam(item), StringToString(propertyName) }, new [] { "Json", "String" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets a value at given index from an item of a given value name. This may use transactions and resolve them based on the the given data source. Instead of using transactions internally the data source calls it on request.
        /// </summary>
        public virtual async Task<Object> GetItemPropertyAtIndexAsync(Int32 index, String valueName)
        {
            // Index and name are sent in this order, with hints "Number" then "String".
            var __result = await InvokeMethod("getItemPropertyAtIndex", new object[] { index, StringToString(valueName) }, new [] { "Number", "String" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets a value at given index from an item of a given value name. This may use transactions and resolve them based on the the given data source. Instead of using transactions internally the data source calls it on request.
        /// </summary>
        public virtual Object GetItemPropertyAtIndex(Int32 index, String valueName)
        {
            var __result =  InvokeMethodSync("getItemPropertyAtIndex", new object[] { index, StringToString(valueName) }, new [] { "Number", "String" });
            if (__result == null) return null;
            var __self = this.ReturnToObject<Object>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Notifies the source that an item at given index was changed on the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so can't be predicted at a time of a call.
        /// </summary>
        public async Task NotifySetItemAsync(Int32 index, Object oldItem, Object newItem)
        {
            // Both oldItem and newItem are serialized as Json. The three hints follow the argument
            // order index, oldItem, newItem.
            await InvokeMethod("notifySetItem", new object[] { index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new [] { "Number", "Json", "Json" });
        }
        
        /// <summary>
        /// Notifies the source that an item at given index was changed on the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so can't be predicted at a time of a call.
        /// </summary>
        public void NotifySetItem(Int32 index, Object oldItem, Object newItem)
        {
            InvokeMethodSync("notifySetItem", new object[] { index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new [] { "Number", "Json", "Json" });
        }
        
        /// <summary>
        /// Notifies the source that global change was made to the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so can't be predicted at a time of a call.
        /// </summary>
        public async Task NotifyClearItemsAsync()
        {
            await InvokeMethod("notifyClearItems", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Notifies the source that global change was made to the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so can't be predicted at a time of a call.
        /// </summary>
        public void NotifyClearItems()
        {
            InvokeMethodSync("notifyClearItems", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Notifies the source that an item at given index was inserted on the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so can't be predicted at a time of a call.
        /// </summary>
        public async Task NotifyInsertItemAsync(Int32 index, Object newItem)
        {
            // The hint order is "Number" then "Json", following index then newItem.
            await InvokeMethod("notifyInsertItem", new object[] { index, ObjectToParam(newItem) }, new [] { "Number", "Json" });
        }
        
        /// <summary>
        /// Notifies the source that an item at given index was inserted on the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so can't be predicted at a time of a call.
        /// </summary>
        public void NotifyInsertItem(Int32 index, Object newItem)
        {
            InvokeMethodSync("notifyInsertItem", new object[] { index, ObjectToParam(newItem) }, new [] { "Number", "Json" });
        }
        
        /// <summary>
        /// Notifies the source that an item at given index was removed on the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so that can be predicted only ater a call.
        /// </summary>
        public async Task NotifyRemoveItemAsync(Int32 index, Object oldItem)
        {
            // The hint order is "Number" then "Json", following index then oldItem.
            await InvokeMethod("notifyRemoveItem", new object[] { index, ObjectToParam(oldItem) }, new [] { "Number", "Json" });
        }
        
        /// <summary>
        /// Notifies the source that an item at given index was removed on the source.
        /// This is useful for integrating schema that do not raise events.
        /// The actions to be taken by each action source will be based on the action source definition and options, so that can be predicted only ater a call.
        /// </summary>
        public void NotifyRemoveItem(Int32 index, Object oldItem)
        {
            InvokeMethodSync("notifyRemoveItem", new object[] { index, ObjectToParam(oldItem) }, new [] { "Number", "Json" });
        }
        
        /// <summary>
        /// Queues an auto refresh of the data.
        /// </summary>
        public async Task QueueAutoRefreshAsync()
        {
            // Only queues the refresh. FlushAutoRefresh and Refresh are separate calls that each
            // send their own method name.
            await InvokeMethod("queueAutoRefresh", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Queues an auto refresh of the data.
        /// </summary>
        public void QueueAutoRefresh()
        {
            InvokeMethodSync("queueAutoRefresh", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Does recompute row layout and applies filtering and paging etc.
        /// </summary>
        public async Task FlushAutoRefreshAsync()
        {
            await InvokeMethod("flushAutoRefresh", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Does recompute row layout and applies filtering and paging etc.
        /// </summary>
        public void FlushAutoRefresh()
        {
            InvokeMethodSync("flushAutoRefresh", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Forces to refresh, flushing the pipeline.
        /// </summary>
        public async Task RefreshAsync()
        {
            await InvokeMethod("refresh", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Forces to refresh, flushing the pipeline.
        /// </summary>
        public void Refresh()
        {
            InvokeMethodSync("refresh", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Returns the index of a given item
        /// </summary>
        public virtual async Task<Int32> IndexOfItemAsync(Object item)
        {
            // The item is sent as Json. The int result comes back through ReturnToInt.
            var __result = await InvokeMethod("indexOfItem", new [] { ObjectToParam(item) }, new [] { "Json" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the index of a given item
        /// </summary>
        public virtual Int32 IndexOfItem(Object item)
        {
            var __result =  InvokeMethodSync("indexOfItem", new [] { ObjectToParam(item) }, new [] { "Json" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the index of a given key.
        /// </summary>
        public virtual async Task<Int32> IndexOfKeyAsync(Object[] key)
        {
            // The key is sent with an empty hint, the same way as the other key-path methods.
            var __result = await InvokeMethod("indexOfKey", new [] { ObjectArrayToParam(key) }, new [] { "" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the index of a given key.
        /// </summary>
        public virtual Int32 IndexOfKey(Object[] key)
        {
            var __result =  InvokeMethodSync("indexOfKey", new [] { ObjectArrayToParam(key) }, new [] { "" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the type of the row at a given row index.
        /// </summary>
        public virtual async Task<DataSourceRowType> GetRowTypeAsync(Int32 rowIndex)
        {
            var __result = await InvokeMethod("getRowType", new object[] { rowIndex }, new [] { "Number" });
            // A null reply maps to DataSourceRowType.Normal. A missing answer cannot be told apart
            // from a normal row.
            if (__result == null) return DataSourceRowType.Normal;
            var __enumStr = this.StringToEnum<DataSourceRowType>(__result);
            return __enumStr;
        }
        
        /// <summary>
        /// Returns the type of the row at a given row index.
        /// </summary>
        public virtual DataSourceRowType GetRowType(Int32 rowIndex)
        {
            var __result =  InvokeMethodSync("getRowType", new object[] { rowIndex }, new [] { "Number" });
            // Same fallback as the async form: null becomes DataSourceRowType.Normal.
            if (__result == null) return DataSourceRowType.Normal;
            var __enumStr = this.StringToEnum<DataSourceRowType>(__result);
            return __enumStr;
        }
        
        /// <summary>
        /// Returns the value path where the main content value is for a given row type.
        /// </summary>
        public virtual async Task<String> GetMainValuePathAsync(DataSourceRowType rowType)
        {
            // The enum is passed to ObjectToParam with its type given explicitly, and sent under
            // the "Json" hint.
            var __result = await InvokeMethod("getMainValuePath", new [] { ObjectToParam(rowType, typeof(DataSourceRowType)) }, new [] { "Json" });
            return ReturnToString(__result);
        }
        
        /// <summary>
        /// Returns the value path where the main content value is for a given row type.
        /// </summary>
        public virtual String GetMainValuePath(DataSourceRowType rowType)
        {
            var __result =  InvokeMethodSync("getMainValuePath", new [] { ObjectToParam(rowType, typeof(DataSourceRowType)) }, new [] { "Json" });
            return ReturnToString(__result);
        }
        
        /// <summary>
        /// Returns whether a given row type is covering the entire row.
        /// </summary>
        public virtual async Task<Boolean> IsRowSpanningAsync(DataSourceRowType rowType)
        {
            // The row type is sent the same way as in GetMainValuePath, with the type given
            // explicitly and the "Json" hint.
            var __result = await InvokeMethod("isRowSpanning", new [] { ObjectToParam(rowType, typeof(DataSourceRowType)) }, new [] { "Json" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether a given row type is covering the entire row.
        /// </summary>
        public virtual Boolean IsRowSpanning(DataSourceRowType rowType)
        {
            var __result =  InvokeMethodSync("isRowSpanning", new [] { ObjectToParam(rowType, typeof(DataSourceRowType)) }, new [] { "Json" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Gets the sticky row priority.
        /// </summary>
        public virtual async Task<Int32> GetStickyRowPriorityAsync(Int32 row)
        {
            // The row is sent as a boxed Int32 with the "Number" hint. The result comes back
            // through ReturnToInt.
            var __result = await InvokeMethod("getStickyRowPriority", new object[] { row }, new [] { "Number" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Gets the sticky row priority.
        /// </summary>
        public virtual Int32 GetStickyRowPriority(Int32 row)
        {
            var __result =  InvokeMethodSync("getStickyRowPriority", new object[] { row }, new [] { "Number" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns whether a row is exclusively sticky. It will never appear in its original position.
        /// </summary>
        public virtual async Task<Boolean> IsExclusivelyStickyAsync(Int32 row)
        {
            var __result = await InvokeMethod("isExclusivelySticky", new object[] { row }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether a row is exclusively sticky. It will never appear in its original position.
        /// </summary>
        public virtual Boolean IsExclusivelySticky(Int32 row)
        {
            var __result =  InvokeMethodSync("isExclusivelySticky", new object[] { row }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Pinning and unpinning take a key path. IsRowPinned takes a row index, so checking a row
        /// after pinning it needs the index, for example from IndexOfKey.
        /// </summary>
        public virtual async Task PinRowAsync(Object[] key)
        {
            await InvokeMethod("pinRow", new [] { ObjectArrayToParam(key) }, new [] { "" });
        }
        
        public virtual void PinRow(Object[] key)
        {
            InvokeMethodSync("pinRow", new [] { ObjectArrayToParam(key) }, new [] { "" });
        }
        
        public virtual async Task UnpinRowAsync(Object[] key)
        {
            await InvokeMethod("unpinRow", new [] { ObjectArrayToParam(key) }, new [] { "" });
        }
        
        public virtual void UnpinRow(Object[] key)
        {
            InvokeMethodSync("unpinRow", new [] { ObjectArrayToParam(key) }, new [] { "" });
        }
        
        public virtual async Task ClearPinnedRowsAsync()
        {
            // Sends no arguments. Which rows are cleared is decided by the client engine.
            await InvokeMethod("clearPinnedRows", new object[] {  }, new string[] {  });
        }
        
        public virtual void ClearPinnedRows()
        {
            InvokeMethodSync("clearPinnedRows", new object[] {  }, new string[] {  });
        }
        
        /// <summary>
        /// Returns whether a row is pinned at the top or at the bottom of the grid.
        /// </summary>
        public virtual async Task<Boolean> IsRowPinnedAsync(Int32 row)
        {
            // Takes a row index, unlike PinRow and UnpinRow, which take a key path.
            var __result = await InvokeMethod("isRowPinned", new object[] { row }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether a row is pinned at the top or at the bottom of the grid.
        /// </summary>
        public virtual Boolean IsRowPinned(Int32 row)
        {
            var __result =  InvokeMethodSync("isRowPinned", new object[] { row }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns the resolved schema property type for a given property name.
        /// </summary>
        public virtual async Task<DataSourceSchemaPropertyType> ResolveSchemaPropertyTypeAsync(String propertyPath)
        {
            var __result = await InvokeMethod("resolveSchemaPropertyType", new [] { StringToString(propertyPath) }, new [] { "String" });
            // A null reply maps to DataSourceSchemaPropertyType.StringValue, so a missing answer
            // reads as a string property.
            if (__result == null) return DataSourceSchemaPropertyType.StringValue;
            var __enumStr = this.StringToEnum<DataSourceSchemaPropertyType>(__result);
            return __enumStr;
        }
        
        /// <summary>
        /// Returns the resolved schema property type for a given property name.
        /// </summary>
        public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(String propertyPath)
        {
            var __result =  InvokeMethodSync("resolveSchemaPropertyType", new [] { StringToString(propertyPath) }, new [] { "String" });
            // Same fallback as the async form: null becomes StringValue.
            if (__result == null) return DataSourceSchemaPropertyType.StringValue;
            var __enumStr = this.StringToEnum<DataSourceSchemaPropertyType>(__result);
            return __enumStr;
        }
        
        /// <summary>
        /// Sets wheher the row is expanded at a given index.
        /// </summary>
        public virtual async Task SetIsRowExpandedAtIndexAsync(Int32 rowIndex, Boolean isExpanded)
        {
            // The bool is converted with BooleanToString and mixed with the boxed index in one
            // object[]. Its hints are "Number" then "bool".
            await InvokeMethod("setIsRowExpandedAtIndex", new object[] { rowIndex, BooleanToString(isExpanded) }, new [] { "Number", "bool" });
        }
        
        /// <summary>
        /// Sets wheher the row is expanded at a given index.
        /// </summary>
        public virtual void SetIsRowExpandedAtIndex(Int32 rowIndex, Boolean isExpanded)
        {
            InvokeMethodSync("setIsRowExpandedAtIndex", new object[] { rowIndex, BooleanToString(isExpanded) }, new [] { "Number", "bool" });
        }
        
        /// <summary>
        /// Returns whether the row is expanded at a given index.
        /// </summary>
        public virtual async Task<Boolean> GetIsRowExpandedAtIndexAsync(Int32 rowIndex)
        {
            // Reads the state set by SetIsRowExpandedAtIndex using the same row index and hint.
            var __result = await InvokeMethod("getIsRowExpandedAtIndex", new object[] { rowIndex }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns whether the row is expanded at a given index.
        /// </summary>
        public virtual Boolean GetIsRowExpandedAtIndex(Int32 rowIndex)
        {
            var __result =  InvokeMethodSync("getIsRowExpandedAtIndex", new object[] { rowIndex }, new [] { "Number" });
            return ReturnToBoolean(__result);
        }
        
        /// <summary>
        /// Returns a the row level at a given row index.
        /// </summary>
        public virtual async Task<Int32> GetRowLevelAsync(Int32 rowIndex)
        {
            var __result = await InvokeMethod("getRowLevel", new object[] { rowIndex }, new [] { "Number" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns a the row level at a given row index.
        /// </summary>
        public virtual Int32 GetRowLevel(Int32 rowIndex)
        {
            var __result =  InvokeMethodSync("getRowLevel", new object[] { rowIndex }, new [] { "Number" });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the amount of summaries at the root level.
        /// </summary>
        public virtual async Task<Int32> GetRootSummaryRowCountAsync()
        {
            // The count comes back through ReturnToInt and is not compared here with
            // GetRootSummaryResults.
            var __result = await InvokeMethod("getRootSummaryRowCount", new object[] {  }, new string[] {  });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the amount of summaries at the root level.
        /// </summary>
        public virtual Int32 GetRootSummaryRowCount()
        {
            var __result =  InvokeMethodSync("getRootSummaryRowCount", new object[] {  }, new string[] {  });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Gets all summary results for root summaries.
        /// </summary>
        public virtual async Task<IgbDataGridSummaryResult[]> GetRootSummaryResultsAsync()
        {
            // A null reply stays null rather than becoming an empty array.
            var __result = await InvokeMethod("getRootSummaryResults", new object[] {  }, new string[] {  });
            if (__result == null) return null;
            var __self = this.ReturnToObjectArray<IgbDataGridSummaryResult>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets all summary results for root summaries.
        /// </summary>
        public virtual IgbDataGridSummaryResult[] GetRootSummaryResults()
        {
            var __result =  InvokeMethodSync("getRootSummaryResults", new object[] {  }, new string[] {  });
            if (__result == null) return null;
            var __self = this.ReturnToObjectArray<IgbDataGridSummaryResult>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets the summary results for a given group row by a given group row index.
        /// </summary>
        public virtual async Task<IgbDataGridSummaryResult[][]> GetSectionSummaryResultsAsync(Int32 sectionIndex)
        {
            var __result = await InvokeMethod("getSectionSummaryResults", new object[] { sectionIndex }, new [] { "Number" });
            if (__result == null) return null;
            // The element type is itself an array, so the result is jagged: each outer element is
            // an array of summary results.
            var __self = this.ReturnToObjectArray<IgbDataGridSummaryResult[]>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Gets the summary results for a given group row by a given group row index.
        /// </summary>
        public virtual IgbDataGridSummaryResult[][] GetSectionSummaryResults(Int32 sectionIndex)
        {
            var __result =  InvokeMethodSync("getSectionSummaryResults", new object[] { sectionIndex }, new [] { "Number" });
            if (__result == null) return null;
            var __self = this.ReturnToObjectArray<IgbDataGridSummaryResult[]>(__result);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Creates a new instance that has the same properties as this one.
        /// </summary>
        public virtual async Task<DataSource> CloneAsync()
        {
            var __result = await InvokeMethod("clone", new object[] {  }, new string[] {  });
            if (__result == null) return null;
            // ConvertReturnValue is asked for "IDataSource", and its result is then cast to
            // DataSource. A non-null result of another type makes the cast throw
            // InvalidCastException.
            var __self = (DataSource)ConvertReturnValue(__result, "IDataSource", false);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Creates a new instance that has the same properties as this one.
        /// </summary>
        public virtual DataSource Clone()
        {
            var __result =  InvokeMethodSync("clone", new object[] {  }, new string[] {  });
            if (__result == null) return null;
            var __self = (DataSource)ConvertReturnValue(__result, "IDataSource", false);
            if (__self == null) return null;
            return __self;
        }
        
        /// <summary>
        /// Clones the properties of a given data source.
        /// </summary>
        public virtual async Task ClonePropertiesAsync(DataSource dataSource)
        {
            // The data source is sent as a Json argument, not as a ref.
            await InvokeMethod("cloneProperties", new [] { ObjectToParam(dataSource) }, new [] { "Json" });
        }
        
        /// <summary>
        /// Clones the properties of a given data source.
        /// </summary>
        public virtual void CloneProperties(DataSource dataSource)
        {
            InvokeMethodSync("cloneProperties", new [] { ObjectToParam(dataSource) }, new [] { "Json" });
        }
        
        /// <summary>
        /// Returns the amount of rows that represent items in the datasource. Header rows, Footer rows, different actions related rows are not included.
        /// </summary>
        public virtual async Task<Int32> GetRowCountAsync()
        {
            // The count comes back through ReturnToInt. It is a separate value from ActualCount.
            var __result = await InvokeMethod("getRowCount", new object[] {  }, new string[] {  });
            return ReturnToInt(__result);
        }
        
        /// <summary>
        /// Returns the amount of rows that represent items in the datasource. Header rows, Footer rows, different actions related rows are not included.
        /// </summary>
        public virtual Int32 GetRowCount()
        {
            var __result =  InvokeMethodSync("getRowCount", new object[] {  }, new string[] {  });
            return ReturnToInt(__result);
        }
        /// <summary>
        /// Method that is called when JavaScript SchemaChanged event is fired.
        /// This event is fired when register a behaviour or behaviour is removed and
        /// indicates whether source behaviour or pipeline model has been modified.
        /// <br /><br />Similar to JavaScript event: <a href="#events_SchemaChanged">SchemaChanged</a>
        /// </summary>
        [Parameter]
        public string SchemaChangedScript {
            get {
                return _schemaChangedScript;
            }
            set {
                // The value is passed as the ref, and the callback records the ref name and marks
                // SchemaChangedRef dirty. The new name is sent only on the next SerializeCore.
                OnRefChanged("SchemaChanged", null, value, true, false, (refName, oldValue, newValue) => { 
                    _schemaChangedRef = refName;
                    MarkPropDirty("SchemaChangedRef");
                });
            }
        }
        
        /// <summary>
        /// Method that is called when JavaScript SchemaChanged event is fired.
        /// This event is fired when register a behaviour or behaviour is removed and
        /// indicates whether source behaviour or pipeline model has been modified.
        /// <br /><br />Similar to JavaScript event: <a href="#events_SchemaChanged">SchemaChanged</a>
        /// </summary>
        [Parameter]
        public EventCallback<IgbDataSourceSchemaChangedEventArgs> SchemaChanged {
            get {
                // A null field is returned as EventCallback.Empty, so readers never see a null
                // callback.
                return _schemaChanged == null ? EventCallback<IgbDataSourceSchemaChangedEventArgs>.Empty : _schemaChanged.Value;
            }
            set {
                // Assigning EventCallback.Empty is treated as removal. Any other value is
                // registered, but only if it differs.
                if (!value.Equals(EventCallback<IgbDataSourceSchemaChangedEventArgs>.Empty)) {
                    // CompareEventCallbacks filters out a repeated assignment of the same
                    // callback, so repeated parameter sets do not register the handler again. An
                    // equal callback falls through and changes nothing.
                    if (!CompareEventCallbacks(value, _schemaChanged, ref eventCallbacksCache)) {
                        _schemaChanged = value;
                        this.SetHandler<IgbDataSourceSchemaChangedEventArgs>(Name, "SchemaChanged", value, (IgbDataSourceSchemaChangedEventArgs args) => {});
                        // Uses the fixed ref value "event:::SchemaChanged" in place of a script
                        // name. The ref then names the .NET event, not a script.
                        OnRefChanged("SchemaChanged", null, "event:::SchemaChanged", true, false, (refName, oldValue, newValue) => { 
                            _schemaChangedRef = refName;
                            MarkPropDirty("SchemaChangedRef");
                        });
                        // Returns once the new callback is registered, so nothing after this runs
                        // on a successful change.
                        return;
                    }
                } else {
                    // Clearing resets the field, unregisters the handler and sends a null ref.
                    // SchemaChangedRef is marked dirty so the null ref reaches the client.
                    _schemaChanged = null;
                    this.SetHandler<IgbDataSourceSchemaChangedEventArgs>(Name, "SchemaChanged", null, null);
                    OnRefChanged("SchemaChanged", null, null, true, false, (refName, oldValue, newValue) => { 
                        _schemaChangedRef = null;
                        MarkPropDirty("SchemaChangedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Method that is called when JavaScript RowExpansionChanged event is fired.
        /// This event is fired when the data source or its pipeline changes any row expansion state.
        /// <br /><br />Similar to JavaScript event: <a href="#events_RowExpansionChanged">RowExpansionChanged</a>
        /// </summary>
        [Parameter]
        public string RowExpansionChangedScript {
            get {
                return _rowExpansionChangedScript;
            }
            set {
                // Same ref flow as SchemaChangedScript, but it marks RowExpansionChangedRef.
                OnRefChanged("RowExpansionChanged", null, value, true, false, (refName, oldValue, newValue) => { 
                    _rowExpansionChangedRef = refName;
                    MarkPropDirty("RowExpansionChangedRef");
                });
            }
        }
        
        /// <summary>
        /// Method that is called when JavaScript RowExpansionChanged event is fired.
        /// This event is fired when the data source or its pipeline changes any row expansion state.
        /// <br /><br />Similar to JavaScript event: <a href="#events_RowExpansionChanged">RowExpansionChanged</a>
        /// </summary>
        [Parameter]
        public EventCallback<IgbDataSourceRowExpansionChangedEventArgs> RowExpansionChanged {
            get {
                return _rowExpansionChanged == null ? EventCallback<IgbDataSourceRowExpansionChangedEventArgs>.Empty : _rowExpansionChanged.Value;
            }
            set {
                // Same rules as SchemaChanged: Empty clears, and only a differing callback is
                // registered.
                if (!value.Equals(EventCallback<IgbDataSourceRowExpansionChangedEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _rowExpansionChanged, ref eventCallbacksCache)) {
                        _rowExpansionChanged = value;
                        this.SetHandler<IgbDataSourceRowExpansionChangedEventArgs>(Name, "RowExpansionChanged", value, (IgbDataSourceRowExpansionChangedEventArgs args) => {});
                        OnRefChanged("RowExpansionChanged", null, "event:::RowExpansionChanged", true, false, (refName, oldValue, newValue) => { 
                            _rowExpansionChangedRef = refName;
                            MarkPropDirty("RowExpansionChangedRef");
                        });
                        return;
                    }
                } else {
                    // Clearing nulls the ref and marks it dirty so the removal is sent.
                    _rowExpansionChanged = null;
                    this.SetHandler<IgbDataSourceRowExpansionChangedEventArgs>(Name, "RowExpansionChanged", null, null);
                    OnRefChanged("RowExpansionChanged", null, null, true, false, (refName, oldValue, newValue) => { 
                        _rowExpansionChangedRef = null;
                        MarkPropDirty("RowExpansionChangedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Method that is called when JavaScript RootSummariesChanged event is fired.
        /// The event is fired when the root summaries have changed.
        /// <br /><br />Similar to JavaScript event: <a href="#events_RootSummariesChanged">RootSummariesChanged</a>
        /// </summary>
        [Parameter]
        public string RootSummariesChangedScript {
            get {
                return _rootSummariesChangedScript;
            }
            set {
                // Same ref flow as SchemaChangedScript, but it marks RootSummariesChangedRef.
                OnRefChanged("RootSummariesChanged", null, value, true, false, (refName, oldValue, newValue) => { 
                    _rootSummariesChangedRef = refName;
                    MarkPropDirty("RootSummariesChangedRef");
                });
            }
        }
        
        /// <summary>
        /// Method that is called when JavaScript RootSummariesChanged event is fired.
        /// The event is fired when the root summaries have changed.
        /// <br /><br />Similar to JavaScript event: <a href="#events_RootSummariesChanged">RootSummariesChanged</a>
        /// </summary>
        [Parameter]
        public EventCallback<IgbDataSourceRootSummariesChangedEventArgs> RootSummariesChanged {
            get {
                return _rootSummariesChanged == null ? EventCallback<IgbDataSourceRootSummariesChangedEventArgs>.Empty : _rootSummariesChanged.Value;
            }
            set {
                // Same rules as SchemaChanged: Empty clears, and only a differing callback is
                // registered.
                if (!value.Equals(EventCallback<IgbDataSourceRootSummariesChangedEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _rootSummariesChanged, ref eventCallbacksCache)) {
                        _rootSummariesChanged = value;
                        this.SetHandler<IgbDataSourceRootSummariesChangedEventArgs>(Name, "RootSummariesChanged", value, (IgbDataSourceRootSummariesChangedEventArgs args) => {});
                        OnRefChanged("RootSummariesChanged", null, "event:::RootSummariesChanged", true, false, (refName, oldValue, newValue) => { 
                            _rootSummariesChangedRef = refName;
                            MarkPropDirty("RootSummariesChangedRef");
                        });
                        return;
                    }
                } else {
                    // Clearing nulls the ref and marks it dirty so the removal is sent.
                    _rootSummariesChanged = null;
                    this.SetHandler<IgbDataSourceRootSummariesChangedEventArgs>(Name, "RootSummariesChanged", null, null);
                    OnRefChanged("RootSummariesChanged", null, null, true, false, (refName, oldValue, newValue) => { 
                        _rootSummariesChangedRef = null;
                        MarkPropDirty("RootSummariesChangedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Method that is called when JavaScript PropertiesRequestedChanged event is fired.
        /// The event is fired when the propertiesRequested array has changed.
        /// <br /><br />Similar to JavaScript event: <a href="#events_PropertiesRequestedChanged">PropertiesRequestedChanged</a>
        /// </summary>
        [Parameter]
        public string PropertiesRequestedChangedScript {
            get {
                return _propertiesRequestedChangedScript;
            }
            set {
                // Same ref flow as SchemaChangedScript, but it marks
                // PropertiesRequestedChangedRef.
                OnRefChanged("PropertiesRequestedChanged", null, value, true, false, (refName, oldValue, newValue) => { 
                    _propertiesRequestedChangedRef = refName;
                    MarkPropDirty("PropertiesRequestedChangedRef");
                });
            }
        }
        
        /// <summary>
        /// Method that is called when JavaScript PropertiesRequestedChanged event is fired.
        /// The event is fired when the propertiesRequested array has changed.
        /// <br /><br />Similar to JavaScript event: <a href="#events_PropertiesRequestedChanged">PropertiesRequestedChanged</a>
        /// </summary>
        [Parameter]
        public EventCallback<IgbDataSourcePropertiesRequestedChangedEventArgs> PropertiesRequestedChanged {
            get {
                return _propertiesRequestedChanged == null ? EventCallback<IgbDataSourcePropertiesRequestedChangedEventArgs>.Empty : _propertiesRequestedChanged.Value;
            }
            set {
                // Same rules as SchemaChanged: Empty clears, and only a differing callback is
                // registered.
                if (!value.Equals(EventCallback<IgbDataSourcePropertiesRequestedChangedEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _propertiesRequestedChanged, ref eventCallbacksCache)) {
                        _propertiesRequestedChanged = value;
                        this.SetHandler<IgbDataSourcePropertiesRequestedChangedEventArgs>(Name, "PropertiesRequestedChanged", value, (IgbDataSourcePropertiesRequestedChangedEventArgs args) => {});
                        OnRefChanged("PropertiesRequestedChanged", null, "event:::PropertiesRequestedChanged", true, false, (refName, oldValue, newValue) => { 
                            _propertiesRequestedChangedRef = refName;
                            MarkPropDirty("PropertiesRequestedChangedRef");
                        });
                        return;
                    }
                } else {
                    // Clearing nulls the ref and marks it dirty so the removal is sent.
                    _propertiesRequestedChanged = null;
                    this.SetHandler<IgbDataSourcePropertiesRequestedChangedEventArgs>(Name, "PropertiesRequestedChanged", null, null);
                    OnRefChanged("PropertiesRequestedChanged", null, null, true, false, (refName, oldValue, newValue) => { 
                        _propertiesRequestedChangedRef = null;
                        MarkPropDirty("PropertiesRequestedChangedRef");
                    });
                }
            }
        }

        
        
        /// <summary>
        /// Writes only properties marked dirty. Each wire name is the camelCase form of its
        /// property. The values come from the backing fields, not from the (possibly overridden)
        /// properties.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first, then this class's own.
            base.SerializeCore(ser);
            // A property that was never assigned is never marked dirty, so it is left out. The
            // client then keeps its own value for it.
            if (IsPropDirty("IsReadOnly")) ser.AddBooleanProp("isReadOnly", _isReadOnly);
            if (IsPropDirty("IsBatchingEnabled")) ser.AddBooleanProp("isBatchingEnabled", _isBatchingEnabled);
            if (IsPropDirty("ActualCount")) ser.AddNumberProp("actualCount", _actualCount);
            if (IsPropDirty("FirstVisibleIndexRequested")) ser.AddNumberProp("firstVisibleIndexRequested", _firstVisibleIndexRequested);
            if (IsPropDirty("LastVisibleIndexRequested")) ser.AddNumberProp("lastVisibleIndexRequested", _lastVisibleIndexRequested);
            if (IsPropDirty("DeferAutoRefresh")) ser.AddBooleanProp("deferAutoRefresh", _deferAutoRefresh);
            // Arrays go through AddArrayProp as they stand. A null array set explicitly is still
            // sent, because the first assignment always marks the property dirty.
            if (IsPropDirty("PrimaryKey")) ser.AddArrayProp("primaryKey", _primaryKey);
            if (IsPropDirty("PropertiesRequested")) ser.AddArrayProp("propertiesRequested", _propertiesRequested);
            if (IsPropDirty("SchemaIncludedProperties")) ser.AddArrayProp("schemaIncludedProperties", _schemaIncludedProperties);
            if (IsPropDirty("SectionHeaderDisplayMode")) ser.AddEnumProp("sectionHeaderDisplayMode", _sectionHeaderDisplayMode);
            if (IsPropDirty("IsSectionCollapsable")) ser.AddBooleanProp("isSectionCollapsable", _isSectionCollapsable);
            if (IsPropDirty("IsSectionExpandedDefault")) ser.AddBooleanProp("isSectionExpandedDefault", _isSectionExpandedDefault);
            if (IsPropDirty("IncludeSummaryRowsInSection")) ser.AddBooleanProp("includeSummaryRowsInSection", _includeSummaryRowsInSection);
            if (IsPropDirty("IsSectionSummaryRowsAtBottom")) ser.AddBooleanProp("isSectionSummaryRowsAtBottom", _isSectionSummaryRowsAtBottom);
            if (IsPropDirty("IsSectionHeaderNormalRow")) ser.AddBooleanProp("isSectionHeaderNormalRow", _isSectionHeaderNormalRow);
            if (IsPropDirty("IsSectionContentVisible")) ser.AddBooleanProp("isSectionContentVisible", _isSectionContentVisible);
            if (IsPropDirty("ShouldEmitSectionHeaders")) ser.AddBooleanProp("shouldEmitSectionHeaders", _shouldEmitSectionHeaders);
            if (IsPropDirty("ShouldEmitSectionFooters")) ser.AddBooleanProp("shouldEmitSectionFooters", _shouldEmitSectionFooters);
            if (IsPropDirty("ShouldEmitShiftedRows")) ser.AddBooleanProp("shouldEmitShiftedRows", _shouldEmitShiftedRows);
            if (IsPropDirty("ShouldEmitSummaryRows")) ser.AddBooleanProp("shouldEmitSummaryRows", _shouldEmitSummaryRows);

            // Event refs are sent last, and only when a script or callback setter marked them. A
            // cleared handler sends its null ref here.
            if (IsPropDirty("SchemaChangedRef")) ser.AddStringProp("schemaChangedRef", _schemaChangedRef);
            if (IsPropDirty("RowExpansionChangedRef")) ser.AddStringProp("rowExpansionChangedRef", _rowExpansionChangedRef);
            if (IsPropDirty("RootSummariesChangedRef")) ser.AddStringProp("rootSummariesChangedRef", _rootSummariesChangedRef);
            if (IsPropDirty("PropertiesRequestedChangedRef")) ser.AddStringProp("propertiesRequestedChangedRef", _propertiesRequestedChangedRef);
        }
    }
}
#pragma warning restore 0169
