namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Threading.Tasks;
    /// <summary>
    /// Wrapper for a hierarchical grid. Child layouts are row islands kept in several collections.
    /// The actual list is the one that is serialized and searched by FindByName.
    /// </summary>
    public class IgbHierarchicalGrid : IgbHierarchicalGridBaseDirective
    {
        private CollectionAdapter<IgbRowIsland, IgbRowIsland> _childLayoutListAdapter;
        private IgbRowIslandCollection _allChildLayoutList;
        private IgbRowIslandCollection _contentChildLayoutList;
        private IgbRowIslandCollection _actualChildLayoutList;
        private IgbRowIslandCollection _childLayoutList;
        private string _id;
        private string _dataRef;
        private object _data;
        private string _dataScript;
        private double _totalItemCount;
        private bool _expandChildren;

        public IgbHierarchicalGrid()
        {
            // Created here so the adapter below can receive it together with the content and
            // actual lists. Those two are created by their getters on first access.
            this._allChildLayoutList = new IgbRowIslandCollection(this, "ChildLayoutList");
            // The identity selector passes row islands through unchanged, and the two remaining
            // callbacks do nothing.
            this._childLayoutListAdapter = new CollectionAdapter<IgbRowIsland, IgbRowIsland>(
                this.ContentChildLayoutList,
                this.ActualChildLayoutList,
                this._allChildLayoutList,
                s => s,
                c => { },
                s => { });

            // Reading ChildLayoutList here creates it, so the subscription is on the same instance
            // the getter returns later, unless the protected setter replaces it.
            this._childLayoutListAdapter.SubcribeToManual(this.ChildLayoutList);
        }

        /// <summary>
        /// Swaps in the actual list, so the manually set list is never what gets written.
        /// </summary>
        private void GetSerializableChildLayoutList(ref IgbRowIslandCollection value)
        {
            value = this.ActualChildLayoutList;
        }

        public override string Type => @"WebHierarchicalGrid";


        protected override void EnsureModulesLoaded()
        {
            // Registers the module only once per runtime. Later grids find the load already
            // requested and skip it.
            if (!IgbHierarchicalGridModule.IsLoadRequested(this.IgBlazor))
                IgbHierarchicalGridModule.Register(this.IgBlazor);

        }

        protected override string ParentTypeName => @"HierarchicalGridParent";

        public IgbRowIslandCollection ContentChildLayoutList
        {
            get
            {
                // Created on first read, so the constructor, the adapter and later callers all
                // share one instance.
                if (this._contentChildLayoutList == null)
                { 
                    this._contentChildLayoutList = new IgbRowIslandCollection(this, "ChildLayoutList"); 
                }
                return this._contentChildLayoutList;
            }
        }

        public IgbRowIslandCollection ActualChildLayoutList
        {
            get
            {
                if (this._actualChildLayoutList == null)
                { 
                    this._actualChildLayoutList= new IgbRowIslandCollection(this, "ChildLayoutList"); 
                }
                return this._actualChildLayoutList;
            }
        }

        public IgbRowIslandCollection ChildLayoutList
        {
            get
            {
                if (this._childLayoutList == null)
                { 
                    this._childLayoutList = new IgbRowIslandCollection(this, "ChildLayoutList"); 
                }
                return this._childLayoutList;
            }
            // Replacing the list leaves ChildLayoutList dirty, but SerializeCore still writes the
            // actual list.
            protected set
            {
                if ((this._childLayoutList != value) || !IsPropDirty("ChildLayoutList"))
                {
                    MarkPropDirty("ChildLayoutList");
                }

                this._childLayoutList = value;
            }
        }




        /// <summary>
        /// Gets or sets the identifier of the grid.
        /// </summary>
        [Parameter]
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value || !IsPropDirty("Id"))
                {
                    MarkPropDirty("Id");
                }

                this._id = value;
            }
        }

        /// <summary>
        /// Gets or sets a data source for the grid.
        /// </summary>
        [Parameter]
        public object Data
        {
            get { return _data; }
            set
            {
                var oldValue = this._data;

                // Compared by reference, so a different object with equal contents counts as a
                // change.
                if ((oldValue != value) || !IsPropDirty("Data"))
                {

                    MarkPropDirty("Data");

                    this._data = value;

                    // The data object itself is never serialized. Only the reference name set in
                    // this callback is written, as dataRef.
                    OnRefChanged("Data", oldValue, value, false, false, (refName, old, newValue) => {
                        this._dataRef = refName;
                        this.MarkPropDirty("DataRef");
                    });
                }

            }
        }
        /// <summary>
        /// Gets or sets a data source for the grid.
        /// </summary>
        [Parameter]
        public string DataScript
        {
            get { return _dataScript; }
            set
            {
                var oldValue = this._dataScript;
                // This shares the Data dirty key and reference name and writes the same _dataRef.
                // Whichever of Data and DataScript is set last supplies dataRef.
                if ((oldValue != value) || !IsPropDirty("Data"))
                {

                    MarkPropDirty("Data");


                    this._dataScript = value;

                    OnRefChanged("Data", (object)oldValue, (object)value, true, false, (refName, old, newValue) => {
                        this._dataRef = refName;
                        this.MarkPropDirty("DataRef");
                    });
                }

            }
        }
        /// <summary>
        /// Gets or sets the total item count of the grid.
        /// </summary>
        [Parameter]
        public double TotalItemCount
        {
            get { return _totalItemCount; }
            set
            {
                if (_totalItemCount != value || !IsPropDirty("TotalItemCount"))
                {
                    MarkPropDirty("TotalItemCount");
                }

                this._totalItemCount = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the child grids of the hierarchical grid will be initialized as expanded.
        /// </summary>
        [Parameter]
        public bool ExpandChildren
        {
            get { return _expandChildren; }
            set
            {
                if (_expandChildren != value || !IsPropDirty("ExpandChildren"))
                {
                    MarkPropDirty("ExpandChildren");
                }

                this._expandChildren = value;
            }
        }





        public async Task<object> GetForeignKeyAsync()
        {
            // The async and synchronous reads both convert the result with ReturnToPrimitive.
            var ret = await this.InvokeMethod("p:ForeignKey", new object[] { });
            return ReturnToPrimitive(ret);
        }

        public object GetForeignKey()
        {
            var ret = this.InvokeMethodSync("p:ForeignKey", new object[] { });
            return ReturnToPrimitive(ret);
        }

        public async Task<IgbCellType[]> GetSelectedCellsAsync()
        {
            var ret = await this.InvokeMethod("p:SelectedCells", new object[] { });
            // A null reply and a conversion that yields null both return null, so null means
            // either that nothing came back or that conversion gave nothing.
            if (ret == null)
            {
                return null;
            }

            IgbCellType[] conv = ReturnToObjectArray<IgbCellType>(ret);
			if (conv == null)
			{
				return null;
			}
            return conv;
        }

        public IgbCellType[] GetSelectedCells()
        {
            var ret = this.InvokeMethodSync("p:SelectedCells", new object[] { });
            if (ret == null)
            {
                return null;
            }

            IgbCellType[] conv = ReturnToObjectArray<IgbCellType>(ret);
			if (conv == null)
			{
				return null;
			}
            return conv;
        }

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }


            // Child layouts are searched only after the base lookup fails, and only in the actual
            // list. The constructor has already created that list through its getter.
            if (this._actualChildLayoutList != null && this._actualChildLayoutList.HasName(name))
                return this._actualChildLayoutList.FindByName(name);

            return null;
        }
        public async Task<IgbRowType> GetRowByIndexAsync(double index)
        {
            // The index travels as a double with the "Number" hint. Each hint matches the argument
            // in the same position.
            var ret = await this.InvokeMethod("getRowByIndex", new object[] { index }, new string[] { "Number" });
            if (ret == null)
            {
                return null;
            }
            // A null reply returns null without conversion. Any other reply is converted and cast
            // to IgbRowType.
            var result__ = (IgbRowType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public IgbRowType GetRowByIndex(double index)
        {
            var ret = this.InvokeMethodSync("getRowByIndex", new object[] { index }, new string[] { "Number" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbRowType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public async Task<IgbRowType> GetRowByKeyAsync(object key)
        {
            // Keys of any type are converted by ObjectToParam and sent with the "Json" hint.
            var ret = await this.InvokeMethod("getRowByKey", new object[] { ObjectToParam(key) }, new string[] { "Json" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbRowType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public IgbRowType GetRowByKey(object key)
        {
            var ret = this.InvokeMethodSync("getRowByKey", new object[] { ObjectToParam(key) }, new string[] { "Json" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbRowType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public async Task<IgbCellType> GetCellByColumnAsync(double rowIndex, string columnField)
        {
            // columnField goes through StringToString and is tagged "String". The row index is
            // tagged "Number".
            var ret = await this.InvokeMethod("getCellByColumn", new object[] { rowIndex, StringToString(columnField) }, new string[] { "Number", "String" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbCellType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public IgbCellType GetCellByColumn(double rowIndex, string columnField)
        {
            var ret = this.InvokeMethodSync("getCellByColumn", new object[] { rowIndex, StringToString(columnField) }, new string[] { "Number", "String" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbCellType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public async Task<IgbCellType> GetCellByKeyAsync(object rowSelector, string columnField)
        {
            var ret = await this.InvokeMethod("getCellByKey", new object[] { ObjectToParam(rowSelector), StringToString(columnField) }, new string[] { "Json", "String" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbCellType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        public IgbCellType GetCellByKey(object rowSelector, string columnField)
        {
            var ret = this.InvokeMethodSync("getCellByKey", new object[] { ObjectToParam(rowSelector), StringToString(columnField) }, new string[] { "Json", "String" });
            if (ret == null)
            {
                return null;
            }
            var result__ = (IgbCellType)ConvertReturnValue(ret);
            if (result__ == null)
            {
                return null;
            }
            return result__;
        }

        /// <summary>
        /// When no index is given, -1 is passed through unchanged. The reply is converted with
        /// ReturnToBoolean.
        /// </summary>
        public async Task<bool> PinRowAsync(object rowID, double index = -1)
        {
            var ret = await this.InvokeMethod("pinRow", new object[] { ObjectToParam(rowID), index }, new string[] { "Json", "Number" });
            return ReturnToBoolean(ret);
        }

        public bool PinRow(object rowID, double index = -1)
        {
            var ret = this.InvokeMethodSync("pinRow", new object[] { ObjectToParam(rowID), index }, new string[] { "Json", "Number" });
            return ReturnToBoolean(ret);
        }

        public async Task<bool> UnpinRowAsync(object rowID)
        {
            var ret = await this.InvokeMethod("unpinRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" });
            return ReturnToBoolean(ret);
        }

        public bool UnpinRow(object rowID)
        {
            var ret = this.InvokeMethodSync("unpinRow", new object[] { ObjectToParam(rowID) }, new string[] { "Json" });
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Any reply from the script is discarded, and both variants return nothing.
        /// </summary>
        public async Task GetDefaultExpandStateAsync(object record)
        {
            await this.InvokeMethod("getDefaultExpandState", new object[] { ObjectToParam(record) }, new string[] { "Json" });
        }

        public void GetDefaultExpandState(object record)
        {
            this.InvokeMethodSync("getDefaultExpandState", new object[] { ObjectToParam(record) }, new string[] { "Json" });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // The dirty key is ChildLayoutList, but the value written is replaced by the actual
            // list just before writing.
            if (IsPropDirty("ChildLayoutList"))
            {
                var valueChildLayoutList = this._childLayoutList;
                GetSerializableChildLayoutList(ref valueChildLayoutList);
                ser.AddCollectionProp<IgbRowIsland>("childLayoutList", valueChildLayoutList);
            }
            if (IsPropDirty("Id")) { ser.AddStringProp("id", this._id); }
            // Data goes out only as its reference name. Id, TotalItemCount and ExpandChildren are
            // written as plain values.
            if (IsPropDirty("DataRef")) { ser.AddStringProp("dataRef", this._dataRef); }

            if (IsPropDirty("TotalItemCount")) { ser.AddNumberProp("totalItemCount", this._totalItemCount); }
            if (IsPropDirty("ExpandChildren")) { ser.AddBooleanProp("expandChildren", this._expandChildren); }

        }

    }

}
