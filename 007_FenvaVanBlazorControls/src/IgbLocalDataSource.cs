using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Data source whose rows live on the browser side. Every query is forwarded by method name to
    /// the renderer. Each one comes as an awaited form (InvokeMethod) and a blocking form
    /// (InvokeMethodSync) that share the same arguments and result conversion.
    /// </summary>
    public class IgbLocalDataSource : IgbBaseDataSource
    {
        public override string Type { get { return "LocalDataSource"; }}
        private string _dataSourceRef;
        private object _dataSource;
        private string _dataSourceScript;

        public IgbLocalDataSource() { }

        [Parameter]
        public object DataSource
        {
            get { return this._dataSource; }
            set
            {
                var newValue = value;
                var oldValue = _dataSource;
                // Reference comparison. OnRefChanged stores the ref name in _dataSourceRef and
                // marks DataSourceRef dirty, and SerializeCore sends that ref name.
                if (oldValue != newValue || !IsPropDirty("DataSource")) {
                    this.MarkPropDirty("DataSource");
                    this._dataSource = value;
                    this.OnRefChanged(
                        "DataSource", oldValue, newValue,
                        false, false,
                        (refName, old, newValue) =>
                        {
                            this._dataSourceRef = refName;
                            this.MarkPropDirty("DataSourceRef");
                        }
                    );
                }
            }

        }

        [Parameter]
        public string DataSourceScript
        {
            get { return this._dataSourceScript; }
            set
            {
                var newValue = value;
                var oldValue = _dataSourceScript;
                // Shares the DataSource dirty flag and ref slot and differs only by passing true
                // as the fourth argument. Setting either one replaces the other's ref name.
                if (oldValue != newValue || !IsPropDirty("DataSource")) {
                    this.MarkPropDirty("DataSource");
                    this._dataSourceScript = value;
                    this.OnRefChanged(
                        "DataSource", oldValue, newValue,
                        true, false,
                        (refName, old, newValue) =>
                        {
                            this._dataSourceRef = refName;
                            this.MarkPropDirty("DataSourceRef");
                        }
                    );
                }
            }

        }

        public override object FindByName(string name) {
            object res = base.FindByName(name);
            if (res != null) {
                return res;
            }

            return null;
        }
        

        /// <summary>
        /// The second array holds one type tag per argument, in the same order; an int index is
        /// tagged "Number". A null reply yields null.
        /// </summary>
        public async override Task<object> GetItemAtIndexAsync(int index)
        {
            var data = await this.InvokeMethod("getItemAtIndex",
                new object[]{index},
                new string[]{"Number"}
            );
            if (data == null) {
                return null;
            }
            var result = (object)this.ReturnToObject<object>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }

        /// <summary>
        /// Blocking twin of GetItemAtIndexAsync, with the same call and conversion.
        /// </summary>
        public override object GetItemAtIndex(int index)
        {
            var data = this.InvokeMethodSync("getItemAtIndex",
                new object[]{index},
                new string[]{"Number"}
            );
            if (data == null) {
                return null;
            }
            var result = (object)this.ReturnToObject<object>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }
        
        /// <summary>
        /// The key array is converted by ObjectArrayToParam and sent with an empty type tag.
        /// </summary>
        public async override Task<object> GetItemFromKeyAsync(object[] key)
        {
            var data = await this.InvokeMethod("getItemFromKey",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
            if (data == null) {
                return null;
            }
            var result = (object)this.ReturnToObject<object>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }

        public override object GetItemFromKey(object[] key)
        {
            var data = this.InvokeMethodSync("getItemFromKey",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
            if (data == null) {
                return null;
            }
            var result = (object)this.ReturnToObject<object>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }
        
        /// <summary>
        /// Two arguments need two tags: the index as "Number" and the value name as "String".
        /// </summary>
        public async override Task<object> GetItemPropertyAtIndexAsync(int index, string valueName)
        {
            var data = await this.InvokeMethod("getItemPropertyAtIndex",
                new object[]{index, StringToString(valueName)},
                new string[]{"Number", "String"}
            );
            if (data == null) {
                return null;
            }
            var result = (object)this.ReturnToObject<object>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }

        public override object GetItemPropertyAtIndex(int index, string valueName)
        {
            var data = this.InvokeMethodSync("getItemPropertyAtIndex",
                new object[]{index, StringToString(valueName)},
                new string[]{"Number", "String"}
            );
            if (data == null) {
                return null;
            }
            var result = (object)this.ReturnToObject<object>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }
        
        /// <summary>
        /// The item is converted by ObjectToParam and tagged "Json".
        /// </summary>
        public async override Task<int> IndexOfItemAsync(object item)
        {
            var data = await this.InvokeMethod("indexOfItem",
                new object[]{ObjectToParam(item)},
                new string[]{"Json"}
            );
            return ReturnToInt(data);
        }

        public override int IndexOfItem(object item)
        {
            var data = this.InvokeMethodSync("indexOfItem",
                new object[]{ObjectToParam(item)},
                new string[]{"Json"}
            );
            return ReturnToInt(data);
        }
        
        public async override Task<int> IndexOfKeyAsync(object[] key)
        {
            var data = await this.InvokeMethod("indexOfKey",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
            return ReturnToInt(data);
        }

        public override int IndexOfKey(object[] key)
        {
            var data = this.InvokeMethodSync("indexOfKey",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
            return ReturnToInt(data);
        }
        
        /// <summary>
        /// The reply is discarded. Awaiting only ensures the renderer call has finished before the
        /// task completes.
        /// </summary>
        public async override Task PinRowAsync(object[] key)
        {
            var data = await this.InvokeMethod("pinRow",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
            
        }

        public override void PinRow(object[] key)
        {
            this.InvokeMethodSync("pinRow",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
        }
        
        public async override Task UnpinRowAsync(object[] key)
        {
            var data = await this.InvokeMethod("unpinRow",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
            
        }

        public override void UnpinRow(object[] key)
        {
            this.InvokeMethodSync("unpinRow",
                new object[]{ObjectArrayToParam(key)},
                new string[]{""}
            );
        }
        
        /// <summary>
        /// Calls without arguments still send two empty arrays, because the argument and tag arrays
        /// must stay the same length.
        /// </summary>
        public async override Task ClearPinnedRowsAsync()
        {
            var data = await this.InvokeMethod("clearPinnedRows",
                
                new object[0],
                new string[0]
            );
            
        }

        public override void ClearPinnedRows()
        {
            this.InvokeMethodSync("clearPinnedRows",
                
                new object[0],
                new string[0]
            );
        }
        
        public async override Task<bool> IsRowPinnedAsync(int row)
        {
            var data = await this.InvokeMethod("isRowPinned",
                new object[]{row},
                new string[]{"Number"}
            );
            return ReturnToBoolean(data);
        }

        public override bool IsRowPinned(int row)
        {
            var data = this.InvokeMethodSync("isRowPinned",
                new object[]{row},
                new string[]{"Number"}
            );
            return ReturnToBoolean(data);
        }
        
        public async override Task<int> GetStickyRowPriorityAsync(int row)
        {
            var data = await this.InvokeMethod("getStickyRowPriority",
                new object[]{row},
                new string[]{"Number"}
            );
            return ReturnToInt(data);
        }

        public override int GetStickyRowPriority(int row)
        {
            var data = this.InvokeMethodSync("getStickyRowPriority",
                new object[]{row},
                new string[]{"Number"}
            );
            return ReturnToInt(data);
        }
        
        public async override Task<bool> IsExclusivelyStickyAsync(int row)
        {
            var data = await this.InvokeMethod("isExclusivelySticky",
                new object[]{row},
                new string[]{"Number"}
            );
            return ReturnToBoolean(data);
        }

        public override bool IsExclusivelySticky(int row)
        {
            var data = this.InvokeMethodSync("isExclusivelySticky",
                new object[]{row},
                new string[]{"Number"}
            );
            return ReturnToBoolean(data);
        }
        
        public async override Task<DataSourceRowType> GetRowTypeAsync(int rowIndex)
        {
            var data = await this.InvokeMethod("getRowType",
                new object[]{rowIndex},
                new string[]{"Number"}
            );
            // A null reply maps to Normal rather than failing. Any other reply goes through
            // StringToEnum into a DataSourceRowType.
            if (data == null) {
                return DataSourceRowType.Normal;
            }
            var result = this.StringToEnum<DataSourceRowType>(data);
            return result;
        }

        public override DataSourceRowType GetRowType(int rowIndex)
        {
            var data = this.InvokeMethodSync("getRowType",
                new object[]{rowIndex},
                new string[]{"Number"}
            );
            if (data == null) {
                return DataSourceRowType.Normal;
            }
            var result = this.StringToEnum<DataSourceRowType>(data);
            return result;
        }
        
        public async override Task SetIsRowExpandedAtIndexAsync(int rowIndex, bool isExpanded)
        {
            // The flag is converted by BooleanToString and tagged "bool", which is lowercase
            // unlike the other tags.
            var data = await this.InvokeMethod("setIsRowExpandedAtIndex",
                new object[]{rowIndex, BooleanToString(isExpanded)},
                new string[]{"Number", "bool"}
            );
            
        }

        public override void SetIsRowExpandedAtIndex(int rowIndex, bool isExpanded)
        {
            this.InvokeMethodSync("setIsRowExpandedAtIndex",
                new object[]{rowIndex, BooleanToString(isExpanded)},
                new string[]{"Number", "bool"}
            );
        }
        
        public async override Task<bool> GetIsRowExpandedAtIndexAsync(int rowIndex)
        {
            var data = await this.InvokeMethod("getIsRowExpandedAtIndex",
                new object[]{rowIndex},
                new string[]{"Number"}
            );
            return ReturnToBoolean(data);
        }

        public override bool GetIsRowExpandedAtIndex(int rowIndex)
        {
            var data = this.InvokeMethodSync("getIsRowExpandedAtIndex",
                new object[]{rowIndex},
                new string[]{"Number"}
            );
            return ReturnToBoolean(data);
        }
        
        public async override Task<int> GetRowLevelAsync(int rowIndex)
        {
            var data = await this.InvokeMethod("getRowLevel",
                new object[]{rowIndex},
                new string[]{"Number"}
            );
            return ReturnToInt(data);
        }

        public override int GetRowLevel(int rowIndex)
        {
            var data = this.InvokeMethodSync("getRowLevel",
                new object[]{rowIndex},
                new string[]{"Number"}
            );
            return ReturnToInt(data);
        }
        
        public async override Task<int> GetRootSummaryRowCountAsync()
        {
            var data = await this.InvokeMethod("getRootSummaryRowCount",
                
                new object[0],
                new string[0]
            );
            return ReturnToInt(data);
        }

        public override int GetRootSummaryRowCount()
        {
            var data = this.InvokeMethodSync("getRootSummaryRowCount",
                
                new object[0],
                new string[0]
            );
            return ReturnToInt(data);
        }
        
        public async override Task<IgbDataGridSummaryResult[]> GetRootSummaryResultsAsync()
        {
            var data = await this.InvokeMethod("getRootSummaryResults",
                
                new object[0],
                new string[0]
            );
            // A null reply yields null, not an empty array, so callers must check for null.
            if (data == null) {
                return null;
            }
            var result = (IgbDataGridSummaryResult[])this.ReturnToObjectArray<IgbDataGridSummaryResult>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }

        public override IgbDataGridSummaryResult[] GetRootSummaryResults()
        {
            var data = this.InvokeMethodSync("getRootSummaryResults",
                
                new object[0],
                new string[0]
            );
            if (data == null) {
                return null;
            }
            var result = (IgbDataGridSummaryResult[])this.ReturnToObjectArray<IgbDataGridSummaryResult>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }
        
        public async override Task<IgbDataGridSummaryResult[][]> GetSectionSummaryResultsAsync(int sectionIndex)
        {
            var data = await this.InvokeMethod("getSectionSummaryResults",
                new object[]{sectionIndex},
                new string[]{"Number"}
            );
            if (data == null) {
                return null;
            }
            // Each element is itself an array, so the result for one section index is jagged.
            var result = (IgbDataGridSummaryResult[][])this.ReturnToObjectArray<IgbDataGridSummaryResult[]>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }

        public override IgbDataGridSummaryResult[][] GetSectionSummaryResults(int sectionIndex)
        {
            var data = this.InvokeMethodSync("getSectionSummaryResults",
                new object[]{sectionIndex},
                new string[]{"Number"}
            );
            if (data == null) {
                return null;
            }
            var result = (IgbDataGridSummaryResult[][])this.ReturnToObjectArray<IgbDataGridSummaryResult[]>(data);
            if (result == null) {
                return null; 
            }
            return result;
        }
        
        public async override Task<DataSource> CloneAsync()
        {
            var data = await this.InvokeMethod("clone",
                
                new object[0],
                new string[0]
            );
            if (data == null) {
                return null;
            }
            // The clone comes back converted under the "IDataSource" type name and is then cast to
            // DataSource.
            var result = (DataSource)this.ConvertReturnValue(data, "IDataSource", false);
            if (result == null) {
                return null; 
            }
            return result;
        }

        public override DataSource Clone()
        {
            var data = this.InvokeMethodSync("clone",
                
                new object[0],
                new string[0]
            );
            if (data == null) {
                return null;
            }
            var result = (DataSource)this.ConvertReturnValue(data, "IDataSource", false);
            if (result == null) {
                return null; 
            }
            return result;
        }
        /// <summary>
        /// Only the ref name is serialized here; the data object itself is never written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("DataSourceRef")) {
                ser.AddStringProp("dataSourceRef", this._dataSourceRef);
            }
        }
    }
    
    /// <summary>
    /// Loads the browser-side module by name. All three methods must use the same name, or the load
    /// request and its check refer to different modules.
    /// </summary>
    public class IgbLocalDataSourceModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "LocalDataSourceModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "LocalDataSourceModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "LocalDataSourceModule");
        }
    }
}
