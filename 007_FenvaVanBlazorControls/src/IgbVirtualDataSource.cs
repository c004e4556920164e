namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Threading.Tasks;
    using System.Text.Json;

    /// <summary>
    ///  A base DataSource implementation with built-in support for data buffering and request aggregation.
    /// </summary>
    public class IgbVirtualDataSource : IgbBaseDataSource
    {
        /// <summary>
        /// Backing fields for the parameters below. Each one reaches the browser only after its
        /// setter has marked it dirty.
        /// </summary>
        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        private int _pageSizeRequested;
        private int _maxCachedPages;
        private int _actualPageSize;
        private string _concurrencyTag;
        private bool _isBatchingEnabled;

        /// <summary>
        /// Returns the name of the control for serialization purposes.
        /// </summary>
        public override string Type
        {
            get
            {
                // This name is written into the serialized form. Keep it in step with the
                // browser-side component name.
                return "VirtualDataSource";
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="IgbVirtualDataSource" /> class.
        /// </summary>
        public IgbVirtualDataSource()
            : base()
        {
        }

        /// <summary>
        ///  Whether sections are collapsable, use this option if you want to enable expand/collapse buttons
        /// </summary>
        [Parameter]
        public override bool IsSectionCollapsable
        {
            get { return _isSectionCollapsable; }
            set
            {
                // Marks the property dirty when the value changes, and also on the first
                // assignment even if it equals the current value. That way an explicit false is
                // still serialized. Once the property is dirty, assigning the same value again
                // adds nothing, but the field is written either way.
                if (_isSectionCollapsable != value || !IsPropDirty("IsSectionCollapsable"))
                {
                    MarkPropDirty("IsSectionCollapsable");
                }
                _isSectionCollapsable = value;
            }
        }

        /// <summary>
        /// If the binded data contains sections the default state of a section is determined by this option
        /// true or false. The 'isCollapsable' property must be true
        /// </summary>
        [Parameter]
        public override bool IsSectionExpandedDefault
        {
            get { return _isSectionExpandedDefault; }
            set
            {
                // Same dirty rule as IsSectionCollapsable. Per the summary, this only has an
                // effect while IsSectionCollapsable is true.
                if (_isSectionExpandedDefault != value || !IsPropDirty("IsSectionExpandedDefault"))
                {
                    MarkPropDirty("IsSectionExpandedDefault");
                }
                _isSectionExpandedDefault = value;
            }
        }

        /// <summary>
        /// Controls the the chunk size that the data view requests when an operation 
        /// is performed on an unloaded data item
        /// </summary>
        [Parameter]
        public int PageSizeRequested
        {
            get { return _pageSizeRequested; }
            set
            {
                // The field default is 0. A first assignment of 0 is still marked dirty and
                // serialized, so an explicit 0 is sent rather than skipped.
                if (_pageSizeRequested != value || !IsPropDirty("PageSizeRequested"))
                {
                    MarkPropDirty("PageSizeRequested");
                }
                _pageSizeRequested = value;
            }
        }

        /// <summary>
        /// Controls the maximum number of pages that are allowed to be cached in memory
        /// </summary>
        [Parameter]
        public int MaxCachedPages
        {
            get { return _maxCachedPages; }
            set
            {
                // Same dirty rule as the other parameters. An unchanged value after the first set
                // does not re-mark.
                if (_maxCachedPages != value || !IsPropDirty("MaxCachedPages"))
                {
                    MarkPropDirty("MaxCachedPages");
                }
                _maxCachedPages = value;
            }
        }

        /// <summary>
        /// The actual number of items in one remote chunk, this may be different based
        /// on what remote total record count is provided
        /// </summary>
        [Parameter]
        public int ActualPageSize
        {
            get { return _actualPageSize; }
            set
            {
                // Same dirty rule. Per the summary, the browser may settle on a different size
                // depending on the remote total count.
                if (_actualPageSize != value || !IsPropDirty("ActualPageSize"))
                {
                    MarkPropDirty("ActualPageSize");
                }
                _actualPageSize = value;
            }
        }

        /// <summary>
        /// This value can be used to validate consistency between the client and remote data sources
        /// in case of stale client data usage
        /// </summary>
        [Parameter]
        public string ConcurrencyTag
        {
            get { return _concurrencyTag; }
            set
            {
                // Strings compare by value here. Null differs from any non-null tag, so switching
                // between null and a tag marks the property dirty.
                if (_concurrencyTag != value || !IsPropDirty("ConcurrencyTag"))
                {
                    MarkPropDirty("ConcurrencyTag");
                }
                _concurrencyTag = value;
            }
        }

        /// <summary>
        /// Enables or disables batching of requests initiated by the indexer. This is only
        /// relevant if the data source is used in the IgbDataGrid control
        /// Default: false.
        /// </summary>
        [Parameter]
        public override bool IsBatchingEnabled
        {
            get { return _isBatchingEnabled; }
            set
            {
                // Same dirty rule. An explicit false on first assignment is still serialized.
                if (_isBatchingEnabled != value || !IsPropDirty("IsBatchingEnabled"))
                {
                    MarkPropDirty("IsBatchingEnabled");
                }
                _isBatchingEnabled = value;
            }
        }

        /// <summary>
        /// Used internally by the framework.
        /// </summary>
        /// <param name="name">Name of a <see cref="BaseRendererElement" /> such as specified with the "Name" property of the object.</param>
        public override object FindByName(string name)
        {
            // The base lookup is tried first. This type holds no named children of its own, so a
            // name the base does not find yields null.
            object root = base.FindByName(name);
            if (root != null)
            {
                return root;
            }

            object item = null;
            if (item != null)
            {
                return item;
            }

            return null;
        }

        /// <summary>
        /// Whether the item at the specified index is a placeholder record. Placeholder records 
        /// are displayed when a record is still missing from the cache down to the most recent 
        /// reference made to it.
        /// </summary>
        /// <param name="index">Zero based index of field within DataRecord collection whose placeholder state must be returned.</param>
        public override async Task<bool> IsPlaceholderItemAsync(int index)
        {
            // The second array holds one type hint per argument, in the same order as the first
            // array.
            var result = await InvokeMethod("isPlaceholderItem", new object[] { index }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Whether the item at the specified index is a placeholder record. Placeholder records 
        /// are displayed when a record is still missing from the cache down to the most recent 
        /// reference made to it.
        /// </summary>
        /// <param name="index">Zero based index of field within DataRecord collection whose placeholder state must be returned.</param>
        public override bool IsPlaceholderItem(int index)
        {
            // Blocking twin of IsPlaceholderItemAsync. Both must call the same browser method with
            // the same arguments and hints.
            var result = InvokeMethodSync("isPlaceholderItem", new object[] { index }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Returns the data source item at a given index.
        /// </summary>
        /// <param name="index">Index of data record item to fetch.</param>
        public override async Task<object> GetItemAtIndexAsync(int index)
        {
            var result = await InvokeMethod("getItemAtIndex", new object[] { index }, new string[] { "Number" });
            // A null from the browser means there is no item. It is returned as null without
            // attempting a conversion.
            if (result == null)
                return null;
            object ret = (object)ReturnToObject<object>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns the data source item at a given index.
        /// </summary>
        /// <param name="index">Index of data record item to fetch.</param>
        public override object GetItemAtIndex(int index)
        {
            // Blocking twin of GetItemAtIndexAsync, with the same null handling.
            var result = InvokeMethodSync("getItemAtIndex", new object[] { index }, new string[] { "Number" });
            if (result == null)
                return null;
            object ret = (object)ReturnToObject<object>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns a data item with the given key value, use the column 'IsPrimaryKey' 
        /// flag to specify key column
        /// </summary>
        /// <param name="key">An array with key field values. Multiple keys may be specified if a composite (multi-column) key is required.</param>
        public override async Task<object> GetItemFromKeyAsync(object[] key)
        {
            // The whole key array is packed into a single argument, so a composite key arrives on
            // the browser side as one parameter.
            var result = await InvokeMethod("getItemFromKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
            if (result == null)
                return null;
            object ret = (object)ReturnToObject<object>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns a data item with the given key value, use the column 'IsPrimaryKey' 
        /// flag to specify key column
        /// </summary>
        /// <param name="key">An array with key field values. Multiple keys may be specified if a composite (multi-column) key is required.</param>
        public override object GetItemFromKey(object[] key)
        {
            // Blocking twin of GetItemFromKeyAsync. The key is packed the same way.
            var result = InvokeMethodSync("getItemFromKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
            if (result == null)
                return null;
            object ret = (object)ReturnToObject<object>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns item property given a data item's index and the name of the property
        /// </summary>
        /// <param name="index">Index of data record item to query.</param>
        /// <param name="valueName">The name of the property the value of which will get fetched from the record specified by index</param>
        public override async Task<object> GetItemPropertyAtIndexAsync(int index, string valueName)
        {
            // valueName passes through StringToString before it is sent. The index and name hints
            // follow the argument order.
            var result = await InvokeMethod("getItemPropertyAtIndex", new object[] { index, StringToString(valueName) }, new string[] { "Number", "String" });
            if (result == null)
                return null;
            object ret = (object)ReturnToObject<object>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns item property given a data item's index and the name of the property
        /// </summary>
        /// <param name="index">Index of data record item to query.</param>
        /// <param name="valueName">The name of the property the value of which will get fetched from the record specified by index</param>
        public override object GetItemPropertyAtIndex(int index, string valueName)
        {
            // Blocking twin of GetItemPropertyAtIndexAsync.
            var result = InvokeMethodSync("getItemPropertyAtIndex", new object[] { index, StringToString(valueName) }, new string[] { "Number", "String" });
            if (result == null)
                return null;
            object ret = (object)ReturnToObject<object>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Transform the page index to indexes of the internal data buffer
        /// </summary>
        /// <param name="pageIndex">Zero based index of the requested page</param>
        public async Task<int[]> TransformPageAsync(int pageIndex)
        {
            // The browser returns the buffer indexes for the page, and they are converted as-is by
            // ReturnToIntArray.
            var result = await InvokeMethod("transformPage", new object[] { pageIndex }, new string[] { "Number" });
            return ReturnToIntArray(result);
        }

        /// <summary>
        /// Transform the page index to indexes of the internal data buffer
        /// </summary>
        /// <param name="pageIndex">Zero based index of the requested page</param>
        public int[] TransformPage(int pageIndex)
        {
            var result = InvokeMethodSync("transformPage", new object[] { pageIndex }, new string[] { "Number" });
            return ReturnToIntArray(result);
        }

        /// <summary>
        /// Gets the number of items yet to be loaded
        /// </summary>
        public virtual async Task<int> GetUnrealizedCountAsync()
        {
            // Takes no arguments, so both the value array and the hint array are empty.
            var result = await InvokeMethod("getUnrealizedCount", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Gets the number of items yet to be loaded
        /// </summary>
        public virtual int GetUnrealizedCount()
        {
            var result = InvokeMethodSync("getUnrealizedCount", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Attempts to find a given item in the currently cached data
        /// This method only works for non-pending data records
        /// </summary>
        /// <param name="item">The item to find in the cached data</param>
        public override async Task<int> IndexOfItemAsync(object item)
        {
            // Per the summary, records that are still pending are not found by this lookup.
            var result = await InvokeMethod("indexOfItem", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Attempts to find a given item in the currently cached data
        /// This method only works for non-pending data records
        /// </summary>
        /// <param name="item">The item to find in the cached data</param>
        public override int IndexOfItem(object item)
        {
            var result = InvokeMethodSync("indexOfItem", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Attempts to find a given item by its key in the currently cached data
        /// </summary>
        /// <param name="key">
        /// The data field key(s) of the item being sought. Use an array with more than 
        /// one value for composite field keys
        /// </param>
        public override async Task<int> IndexOfKeyAsync(object[] key)
        {
            // A composite key is passed as one packed argument, the same as in GetItemFromKey.
            var result = await InvokeMethod("indexOfKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Attempts to find a given item by its key in the currently cached data
        /// </summary>
        /// <param name="key">
        /// The data field key(s) of the item being sought. Use an array with more than 
        /// one value for composite field keys
        /// </param>
        public override int IndexOfKey(object[] key)
        {
            var result = InvokeMethodSync("indexOfKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Retrieves the priority of a sticky ('IsStickyHeader' or 'IsPinned') row. 
        /// Used internally by the grid control to organize sticky rows
        /// </summary>
        /// <param name="row">The index of the row to check</param>
        public override async Task<int> GetStickyRowPriorityAsync(int row)
        {
            // Sticky rows are pinned rows and sticky headers. Their ordering priority is computed
            // on the browser side.
            var result = await InvokeMethod("getStickyRowPriority", new object[] { row }, new string[] { "Number" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Retrieves the priority of a sticky ('IsStickyHeader' or 'IsPinned') row. 
        /// Used internally by the grid control to organize sticky rows
        /// </summary>
        /// <param name="row">The index of the row to check</param>
        public override int GetStickyRowPriority(int row)
        {
            var result = InvokeMethodSync("getStickyRowPriority", new object[] { row }, new string[] { "Number" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Unpins a row marked as 'IsPinned'. This method does not effect non-sticky rows
        /// </summary>
        /// <param name="key">The row key of the row to unpin. Use an array with more than one value for composite keys</param>
        public override async Task UnpinRowAsync(object[] key)
        {
            // Per the summary, this only affects rows marked as pinned. Other rows are left as
            // they are.
            await InvokeMethod("unpinRow", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
        }

        /// <summary>
        /// Unpins a row marked as 'IsPinned'. This method does not effect non-sticky rows
        /// </summary>
        /// <param name="key">The row key of the row to unpin. Use an array with more than one value for composite keys</param>
        public override void UnpinRow(object[] key)
        {
            InvokeMethodSync("unpinRow", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
        }

        /// <summary>
        /// Pins the row with the given key
        /// </summary>
        /// <param name="key">The row key of the row to pin. Use an array with more than one value for composite keys</param>
        public override async Task PinRowAsync(object[] key)
        {
            // Rows pinned through this call are the ones IsRowPinned reports as present in the
            // buffered data.
            await InvokeMethod("pinRow", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
        }

        /// <summary>
        /// Pins the row with the given key
        /// </summary>
        /// <param name="key">The row key of the row to pin. Use an array with more than one value for composite keys</param>
        public override void PinRow(object[] key)
        {
            InvokeMethodSync("pinRow", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
        }

        /// <summary>
        /// Async twin of IsRowPinned. See that method's summary for what counts as pinned.
        /// </summary>
        public override async Task<bool> IsRowPinnedAsync(int row)
        {
            var result = await InvokeMethod("isRowPinned", new object[] { row }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Whether the buffered data contains a pinned row. A pinned row is considered as present
        /// in the buffered data collection if it has been added with the pinRow
        /// API call. This function does not check if pinned rows were added as part of the dataSource collection
        /// </summary>
        /// <param name="row">The index of the row to check</param>
        public override bool IsRowPinned(int row)
        {
            var result = InvokeMethodSync("isRowPinned", new object[] { row }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Async twin of IsExclusivelySticky.
        /// </summary>
        public override async Task<bool> IsExclusivelyStickyAsync(int row)
        {
            var result = await InvokeMethod("isExclusivelySticky", new object[] { row }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Whether the row type is exclusively sticky (only pinned or only a sticky header)
        /// </summary>
        /// <param name="row">The index of the row to check</param>
        public override bool IsExclusivelySticky(int row)
        {
            var result = InvokeMethodSync("isExclusivelySticky", new object[] { row }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Async twin of GetRowType, with the same fallback.
        /// </summary>
        public override async Task<DataSourceRowType> GetRowTypeAsync(int rowIndex)
        {
            var result = await InvokeMethod("getRowType", new object[] { rowIndex }, new string[] { "Number" });
            // A null result falls back to Normal instead of going through the enum conversion.
            if (result == null)
                return DataSourceRowType.Normal;

            // The result is mapped onto DataSourceRowType by StringToEnum.
            DataSourceRowType ret = (DataSourceRowType)StringToEnum<DataSourceRowType>(result);
            return ret;
        }

        /// <summary>
        /// Gets the type of the row (normal, pinned, sticky, summary etc)
        /// </summary>
        /// <param name="rowIndex">The index of the row to check</param>
        public override DataSourceRowType GetRowType(int rowIndex)
        {
            var result = InvokeMethodSync("getRowType", new object[] { rowIndex }, new string[] { "Number" });
            if (result == null)
                return DataSourceRowType.Normal;

            DataSourceRowType ret = (DataSourceRowType)StringToEnum<DataSourceRowType>(result);
            return ret;
        }

        /// <summary>
        /// Async twin of GetIsRowExpandedAtIndex.
        /// </summary>
        public override async Task<bool> GetIsRowExpandedAtIndexAsync(int rowIndex)
        {
            var result = await InvokeMethod("getIsRowExpandedAtIndex", new object[] { rowIndex }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Whether a hierarchical row is expanded
        /// </summary>
        /// <param name="rowIndex">The index of the row to check</param>
        public override bool GetIsRowExpandedAtIndex(int rowIndex)
        {
            var result = InvokeMethodSync("getIsRowExpandedAtIndex", new object[] { rowIndex }, new string[] { "Number" });
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Async twin of SetIsRowExpandedAtIndex. Per its summary, the browser raises an error when
        /// the row type cannot expand.
        /// </summary>
        public override async Task SetIsRowExpandedAtIndexAsync(int rowIndex, bool isExpanded)
        {
            // isExpanded is sent as the string produced by BooleanToString.
            await InvokeMethod("setIsRowExpandedAtIndex", new object[] { rowIndex, BooleanToString(isExpanded) }, new string[] { "Number", "bool" });
        }

        /// <summary>
        /// Expand/collapse a hierarchical row. This method will raise if the row type does not support expanding
        /// </summary>
        /// <param name="rowIndex">The index of the row to check</param>
        /// <param name="isExpanded">Wheteher the row is expanded</param>
        public override void SetIsRowExpandedAtIndex(int rowIndex, bool isExpanded)
        {
            InvokeMethodSync("setIsRowExpandedAtIndex", new object[] { rowIndex, BooleanToString(isExpanded) }, new string[] { "Number", "bool" });
        }

        /// <summary>
        /// Async twin of GetRowLevel.
        /// </summary>
        public override async Task<int> GetRowLevelAsync(int rowIndex)
        {
            var result = await InvokeMethod("getRowLevel", new object[] { rowIndex }, new string[] { "Number" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// The horizontal nesting level of a row
        /// </summary>
        /// <param name="rowIndex">The index of the row to check</param>
        public override int GetRowLevel(int rowIndex)
        {
            var result = InvokeMethodSync("getRowLevel", new object[] { rowIndex }, new string[] { "Number" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Async twin of GetRootSummaryRowCount.
        /// </summary>
        public override async Task<int> GetRootSummaryRowCountAsync()
        {
            var result = await InvokeMethod("getRootSummaryRowCount", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Gets the number of root level summary rows
        /// </summary>
        public override int GetRootSummaryRowCount()
        {
            var result = InvokeMethodSync("getRootSummaryRowCount", new object[] { }, new string[] { });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Returns root record of the dataView summary.
        /// </summary>
        public override async Task<IgbDataGridSummaryResult[]> GetRootSummaryResultsAsync()
        {
            var result = await InvokeMethod("getRootSummaryResults", new object[] { }, new string[] { });
            if (result == null)
                return null;
            // A null from the browser and a null from the conversion both end as a null array, not
            // an empty one.
            IgbDataGridSummaryResult[] ret = ReturnToObjectArray<IgbDataGridSummaryResult>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns root record of the dataView summary.
        /// </summary>
        public override IgbDataGridSummaryResult[] GetRootSummaryResults()
        {
            var result = InvokeMethodSync("getRootSummaryResults", new object[] { }, new string[] { });
            if (result == null)
                return null;
            IgbDataGridSummaryResult[] ret = ReturnToObjectArray<IgbDataGridSummaryResult>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Async twin of GetSectionSummaryResults, with the same null handling.
        /// </summary>
        public override async Task<IgbDataGridSummaryResult[][]> GetSectionSummaryResultsAsync(int sectionIndex)
        {
            var result = await InvokeMethod("getSectionSummaryResults", new object[] { sectionIndex }, new string[] { "Number" });
            if (result == null)
                return null;
            // The result is an array of arrays. It is converted with IgbDataGridSummaryResult[] as
            // the element type.
            IgbDataGridSummaryResult[][] ret = ReturnToObjectArray<IgbDataGridSummaryResult[]>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Returns the summary records of a section in the data view.
        /// </summary>
        /// <param name="sectionIndex">Index of section in the dataView</param>
        public override IgbDataGridSummaryResult[][] GetSectionSummaryResults(int sectionIndex)
        {
            var result = InvokeMethodSync("getSectionSummaryResults", new object[] { sectionIndex }, new string[] { "Number" });
            if (result == null)
                return null;
            IgbDataGridSummaryResult[][] ret = ReturnToObjectArray<IgbDataGridSummaryResult[]>(result);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// Clones on the browser side and wraps the returned object as a DataSource. Returns null
        /// if nothing came back.
        /// </summary>
        public override async Task<DataSource> CloneAsync()
        {
            var result = await InvokeMethod("clone", new object[] { }, new string[] { });
            if (result == null)
                return null;
            // ConvertReturnValue builds the .NET wrapper using the "IDataSource" type name.
            DataSource ret = (DataSource)ConvertReturnValue(result, "IDataSource", false);
            if (ret == null)
                return null;

            return ret;
        }

        public override DataSource Clone()
        {
            var result = InvokeMethodSync("clone", new object[] { }, new string[] { });
            if (result == null)
                return null;
            DataSource ret = (DataSource)ConvertReturnValue(result, "IDataSource", false);
            if (ret == null)
                return null;

            return ret;
        }

        /// <summary>
        /// dataSource is sent as JSON, and its properties are copied onto this source on the
        /// browser side.
        /// </summary>
        public override async Task ClonePropertiesAsync(DataSource dataSource)
        {
            await InvokeMethod("cloneProperties", new object[] { ObjectToParam(dataSource) }, new string[] { "Json" });
        }

        public override void CloneProperties(DataSource dataSource)
        {
            InvokeMethodSync("cloneProperties", new object[] { ObjectToParam(dataSource) }, new string[] { "Json" });
        }

        /// <summary>
        /// Updates one property of the record with this key. isPending defaults to false, and the
        /// int result is passed through unchanged.
        /// </summary>
        public override async Task<int> UpdatePropertyAtKeyAsync(object[] key, string propertyPath, object value, bool isPending = false)
        {
            // Four arguments with four hints, in the same order: packed key, property path, value
            // as JSON, pending flag.
            var result = await InvokeMethod("updatePropertyAtKey", new object[] { ObjectArrayToParam(key), StringToString(propertyPath), ObjectToParam(value), BooleanToString(isPending) }, new string[] { "", "String", "Json", "bool" });
            return ReturnToInt(result);
        }

        public override int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false)
        {
            var result = InvokeMethodSync("updatePropertyAtKey", new object[] { ObjectArrayToParam(key), StringToString(propertyPath), ObjectToParam(value), BooleanToString(isPending) }, new string[] { "", "String", "Json", "bool" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Removes a data entry from the data source based on its key
        /// </summary>
        /// <param name="key">The key of the data entry to remove</param>
        public override async Task RemoveItemByKeyAsync(object[] key)
        {
            // Removes the entry from the browser-side data. A composite key is passed as one
            // packed argument.
            await InvokeMethod("removeItemByKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
        }

        /// <summary>
        /// Removes a data entry from the data source based on its key
        /// </summary>
        /// <param name="key">The key of the data entry to remove</param>
        public override void RemoveItemByKey(object[] key)
        {
            InvokeMethodSync("removeItemByKey", new object[] { ObjectArrayToParam(key) }, new string[] { "" });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that, only the properties marked dirty by
            // their setters are written, and clean ones are left out.
            base.SerializeCore(ser);

            // The name given to IsPropDirty must be the exact string its setter passes to
            // MarkPropDirty. If they differ, the property is never serialized.
            if (IsPropDirty("IsSectionCollapsable"))
            {
                ser.AddBooleanProp("isSectionCollapsable", _isSectionCollapsable);
            }
            if (IsPropDirty("IsSectionExpandedDefault"))
            {
                ser.AddBooleanProp("isSectionExpandedDefault", _isSectionExpandedDefault);
            }
            if (IsPropDirty("PageSizeRequested"))
            {
                ser.AddNumberProp("pageSizeRequested", _pageSizeRequested);
            }
            if (IsPropDirty("MaxCachedPages"))
            {
                ser.AddNumberProp("maxCachedPages", _maxCachedPages);
            }
            if (IsPropDirty("ActualPageSize"))
            {
                ser.AddNumberProp("actualPageSize", _actualPageSize);
            }
            if (IsPropDirty("ConcurrencyTag"))
            {
                ser.AddStringProp("concurrencyTag", _concurrencyTag);
            }
            if (IsPropDirty("IsBatchingEnabled"))
            {
                ser.AddBooleanProp("isBatchingEnabled", _isBatchingEnabled);
            }
        }

    }
}
