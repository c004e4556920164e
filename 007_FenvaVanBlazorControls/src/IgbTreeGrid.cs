using FenvaVan.Blazor.Controls;
using System;
using System.Threading.Tasks;
using System.Collections;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents the Blazor IgbTreeGrid.
	/// </summary>
	public class IgbTreeGrid : IgbGridBaseDirective
	{
		private string _childDataKey;
		/// <summary>
		/// Gets or sets the key for the child records inside every item in the data source.
		/// </summary>
		[Parameter]
		public string ChildDataKey 
		{ 
			get { return _childDataKey; } 
			// A change marks the property dirty. So does the first assignment, even when it equals
			// the default, so SerializeCore sends it at least once.
			set { if (_childDataKey != value || !IsPropDirty("ChildDataKey")) { MarkPropDirty("ChildDataKey"); } _childDataKey = value; } 
		}

		private string _foreignKey;
		/// <summary>
		/// @hidden
		/// Gets or sets a key that will be used for doing filtering for a hierarchical data structure.
		/// </summary>
		[Parameter]
		public string ForeignKey 
		{ 
			get { return _foreignKey; } 
			set { if (_foreignKey != value || !IsPropDirty("ForeignKey")) { MarkPropDirty("ForeignKey"); } _foreignKey = value; } 
		}

		private string _hasChildrenKey;
		/// <summary>
		/// Gets or sets the key in the data records that will be used to define if it has children or not.
		/// </summary>
		[Parameter]
		public string HasChildrenKey 
		{ 
			get { return _hasChildrenKey; } 
			set { if (_hasChildrenKey != value || !IsPropDirty("HasChildrenKey")) { MarkPropDirty("HasChildrenKey"); } _hasChildrenKey = value; } 
		}

		private bool _cascadeOnDelete;
		/// <summary>
		/// Gets or sets whether to cascade deletions when removing a row.
		/// </summary>
		[Parameter]
		public bool CascadeOnDelete 
		{ 
			get { return _cascadeOnDelete; } 
			set { if (_cascadeOnDelete != value || !IsPropDirty("CascadeOnDelete")) { MarkPropDirty("CascadeOnDelete"); } _cascadeOnDelete = value; } 
		}

		private string _id;
		/// <summary>
		/// Gets or sets entity Id 
		/// </summary>
		[Parameter]
		public string Id 
		{ 
			get { return _id; } 
			set { if (_id != value || !IsPropDirty("Id")) { MarkPropDirty("Id"); } _id = value; } 
		}

		private IgbTreeGridRecord[] _rootRecords;
		/// <summary>
		/// @hidden 
		/// </summary>
		[Parameter]
		public IgbTreeGridRecord[] RootRecords 
		{ 
			get { return _rootRecords; } 
			// Each non-null record is attached to this component as a child. Null entries are
			// skipped.
			set { if (_rootRecords != value || !IsPropDirty("RootRecords")) { MarkPropDirty("RootRecords"); } _rootRecords = value; foreach (IgbTreeGridRecord child in value) { if (child != null) this.AttachChild(child); } } 
		}

		private IgbTreeGridRecord[] _processedRootRecords;
		/// <summary>
		/// @hidden 
		/// </summary>
		[Parameter]
		public IgbTreeGridRecord[] ProcessedRootRecords 
		{ 
			get { return _processedRootRecords; } 
			// Same attachment rule as RootRecords. Null entries are skipped.
			set { if (_processedRootRecords != value || !IsPropDirty("ProcessedRootRecords")) { MarkPropDirty("ProcessedRootRecords"); } _processedRootRecords = value; foreach (IgbTreeGridRecord child in value) { if (child != null) this.AttachChild(child); } } 
		}

		/// <inheritdoc />
		protected override object GetData()
		{
			// The data source used by AddRow and AddRowAsync for the local parent search.
			return Data;
		}

		/// <summary>
		/// Depth-first search of data and each row's ChildDataKey collection. The matched row is
		/// returned. root and rootIndex report its top-level ancestor and that ancestor's
		/// zero-based position in data, because every enclosing frame overwrites them on the way
		/// out. For example, if the key is found two levels below the third top-level row, root is
		/// that third row and rootIndex is 2. With no primary key, null data or no match, the
		/// result is null and rootIndex is -1.
		/// </summary>
		private object GetRowDataLocal(System.Collections.IEnumerable data, object key, out object root, out int rootIndex)
		{
			if (this.PrimaryKey != "" && this.PrimaryKey != null && data != null)
			{
				bool hasChildren = !string.IsNullOrEmpty(this.ChildDataKey);
				System.Reflection.PropertyInfo keyProp = null;
				System.Reflection.PropertyInfo childProp = null;
				int i = 0;
				foreach (object row in data)
				{
					// The key property is looked up once, on the first row of each level, and
					// reused for every later row at that level.
					if (keyProp == null)
						keyProp = row.GetType().GetProperty(this.PrimaryKey);
					// Object.Equals on the boxed value, so the key must have the same runtime type
					// as the property. An int 5 does not match a long 5.
					if (keyProp.GetValue(row).Equals(key))
					{
						rootIndex = i;
						root = row;
						return row;
					}
					if (hasChildren)
					{
						if (childProp == null)
							childProp = row.GetType().GetProperty(this.ChildDataKey);

						// A null or non-enumerable child value becomes null here, and the
						// recursive call then returns null at once.
						object childRow = GetRowDataLocal(childProp.GetValue(row) as System.Collections.IEnumerable, key, out root, out rootIndex);
						if (childRow != null)
						{
							root = row;
							rootIndex = i;
							return childRow;
						}
					}

					// Only rows that did not match are counted, so i is the position of the row
					// being inspected.
					i++;
				}
			}

			root = null;
			rootIndex = -1;
			return null;
		}

		/// <summary>
		/// Dictionaries are serialized to a JSON string and strings pass through unchanged. Any
		/// other type throws ArgumentException.
		/// </summary>
		private static string JsonItemToString(object item)
		{
			if (item is System.Collections.IDictionary)
				item = JsonSerializer.Serialize<object>(item);
			if (item is string json)
				return json;
			throw new ArgumentException("Argument must be string or dictionary for JSON datasource.", "item");
		}

		/// <summary>
		/// Adds a row as a child of the row with the given id.
		/// </summary>
		/// <param name="item">object</param>
		/// <param name="parentRowID">object</param>
		public void AddRow(object item, object parentRowID)
		{
			object data = GetData();
			bool isJson = data is RemoteJson || data is LocalJson;
			// In batch editing the row goes only to the browser-side grid. The local data is not
			// touched.
			if (this.BatchEditing)
			{
				object param = isJson ? JsonItemToString(item) : this.ObjectToParam(item);
				this.InvokeMethodSync("addRow", new object[]{param, this.ObjectToParam(parentRowID)}, new string[]{"Json", "Json"});
				return;
			}

			object root;
			int rootIndex;
			// The search uses the primary key, so parentRowID must have the same runtime type as
			// the key property.
			object parentRow = GetRowDataLocal(data as System.Collections.IEnumerable, parentRowID, out root, out rootIndex);
			if (parentRow != null && !string.IsNullOrEmpty(this.ChildDataKey))
			{
				System.Collections.IList children = parentRow.GetType().GetProperty(this.ChildDataKey).GetValue(parentRow) as System.Collections.IList;
				if (children != null)
				{
					// The item is appended to the parent's existing child list. If that property
					// holds no IList, nothing is added and nothing is sent.
					children.Add(item);
					if (root != null)
						this.NotifyUpdateItem(data, rootIndex, root, false);
				}
			}
			else if (isJson)
			{
				this.InvokeMethodSync("addRow", new object[]{JsonItemToString(item), this.ObjectToParam(parentRowID)}, new string[]{"Json", "Json"});
			}
		}

		/// <summary>
		/// Adds a row as a child of the row with the given id.
		/// </summary>
		/// <param name="item">object</param>
		/// <param name="parentRowID">object</param>
		public async Task AddRowAsync(object item, object parentRowID)
		{
			object data = GetData();
			bool isJson = data is RemoteJson || data is LocalJson;
			// Same steps as AddRow, awaiting the browser call instead of blocking on it.
			if (this.BatchEditing)
			{
				object param = isJson ? JsonItemToString(item) : this.ObjectToParam(item);
				await this.InvokeMethod("addRow", new object[]{param, this.ObjectToParam(parentRowID)}, new string[]{"Json", "Json"});
				return;
			}

			object root;
			int rootIndex;
			object parentRow = GetRowDataLocal(data as System.Collections.IEnumerable, parentRowID, out root, out rootIndex);
			if (parentRow != null && !string.IsNullOrEmpty(this.ChildDataKey))
			{
				System.Collections.IList children = parentRow.GetType().GetProperty(this.ChildDataKey).GetValue(parentRow) as System.Collections.IList;
				if (children != null)
				{
					children.Add(item);
					if (root != null)
						this.NotifyUpdateItem(data, rootIndex, root, false);
				}
			}
			else if (isJson)
			{
				await this.InvokeMethod("addRow", new object[]{JsonItemToString(item), this.ObjectToParam(parentRowID)}, new string[]{"Json", "Json"});
			}
		}
		
		/// <summary>
		///  @hidden 
		/// </summary>
		private string _dataRef = null;
		private object _data = null;
		/// <summary>
		/// @asShadowCustomProp:{"useBacking": true}
		/// Gets or sets the data source.
		/// </summary>
		[Parameter]
		public object Data 
		{ 		
			get { return _data; } 
			set {
				object oldVal = _data;
				// Object values are compared by reference, so a mutated collection reassigned as
				// the same instance is not marked dirty again unless it is not yet dirty.
				if (oldVal != value || !IsPropDirty("Data")) {
					MarkPropDirty("Data");
					_data = value;
					// The data itself is not serialized. The callback records the reference name,
					// and SerializeCore sends it as dataRef.
					OnRefChanged("Data", oldVal, value, false, false, (refName, old, newValue) => {this._dataRef = refName; MarkPropDirty("DataRef");} );
				}
			} 
		}
		
		private string _dataScript = null;
		/// <summary>
		/// @hidden 
		/// </summary>
		[Parameter]
		public string DataScript 
		{ 
			get { return _dataScript; } 
			set {
				string oldVal = _dataScript;
				// Shares the "Data" dirty key and the _dataRef target with Data.
				if (oldVal != value || !IsPropDirty("Data")) {
					MarkPropDirty("Data");
					OnRefChanged("Data", oldVal, value, true, false, (refName, old, newValue) => {this._dataRef = refName; MarkPropDirty("DataRef");} );
				}
			} 
		}

		private double _expansionDepth;
		/// <summary>
		/// Gets or sets the expansion depth of the hierarchy.
		/// </summary>
		[Parameter]
		public double ExpansionDepth 
		{ 
			get { return _expansionDepth; } 
			set { if (_expansionDepth != value || !IsPropDirty("ExpansionDepth")) { MarkPropDirty("ExpansionDepth"); } _expansionDepth = value; } 
		}
		
		/// <summary>
		///  @hidden 
		/// </summary>
		private string _rowLoadingIndicatorTemplateRef = null;
		private RenderFragment<object> _rowLoadingIndicatorTemplate = null;
		private string _rowLoadingIndicatorTemplateTemplateId = null;
		/// <summary>
		/// Gets or sets a template for the row loading indicator.
		/// </summary>
		[Parameter]
		public RenderFragment<object> RowLoadingIndicatorTemplate 
		{ 
			get { return _rowLoadingIndicatorTemplate; } 
			set {
				if (_rowLoadingIndicatorTemplate != value || !IsPropDirty("RowLoadingIndicatorTemplate")) {
					MarkPropDirty("RowLoadingIndicatorTemplate");
					_rowLoadingIndicatorTemplate = value;
					// Every assignment registers the fragment under a new id. For example, with id
					// "abc", the browser receives "template:::abc" as the template reference.
					_rowLoadingIndicatorTemplateTemplateId = Guid.NewGuid().ToString();
					UpdateTemplate(_rowLoadingIndicatorTemplateTemplateId, _rowLoadingIndicatorTemplate, typeof(object));
					// The old value is passed as null, so each new template is reported as a fresh
					// reference.
					OnRefChanged("RowLoadingIndicatorTemplate", null, "template:::" + _rowLoadingIndicatorTemplateTemplateId, true, false, (refName, old, newValue) => {this._rowLoadingIndicatorTemplateRef = refName; MarkPropDirty("RowLoadingIndicatorTemplateRef");} );
				}
			} 
		}
		
		private string _rowLoadingIndicatorTemplateScript = null;
		/// <summary>
		/// @hidden 
		/// </summary>
		[Parameter]
		public string RowLoadingIndicatorTemplateScript 
		{ 
			get { return _rowLoadingIndicatorTemplateScript; } 
			set {
				string oldVal = _rowLoadingIndicatorTemplateScript;
				// Shares the "RowLoadingIndicatorTemplate" dirty key and the template ref target
				// with RowLoadingIndicatorTemplate.
				if (oldVal != value || !IsPropDirty("RowLoadingIndicatorTemplate")) {
					MarkPropDirty("RowLoadingIndicatorTemplate");
					OnRefChanged("RowLoadingIndicatorTemplate", oldVal, value, true, false, (refName, old, newValue) => {this._rowLoadingIndicatorTemplateRef = refName; MarkPropDirty("RowLoadingIndicatorTemplateRef");} );
				}
			} 
		}

		/// <summary>
		/// @example
		/// Gets the selected CellType[] 
		/// const selectedCells = await igGrid.GetSelectedCellsAsync();
		/// @remarks Note that the last element in the list is the active cell. 
		/// </summary>
		/// <returns>IgbCellType[]</returns>
		public async Task<IgbCellType[]> GetSelectedCellsAsync() {
			// A null reply gives null, not an empty array.
			object ret = await this.InvokeMethod("p:SelectedCells");
			if (ret == null)
				return null;
			var vret = ReturnToObjectArray<IgbCellType>(ret);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// @example
		/// Gets the selected CellType[] 
		/// const selectedCells = await igGrid.GetSelectedCellsAsync();
		/// @remarks Note that the last element in the list is the active cell. 
		/// </summary>
		/// <returns>IgbCellType[]</returns>
		public IgbCellType[] GetSelectedCells() {
			// Blocking counterpart of GetSelectedCellsAsync, with the same null handling.
			object ret = this.InvokeMethodSync("p:SelectedCells");
			if (ret == null)
				return null;
			var vret = ReturnToObjectArray<IgbCellType>(ret);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <inheritdoc/>
		public override object FindByName(string name)
		{
			// Adds no lookups of its own. The base result is returned, or null.
			object ret = base.FindByName(name);
			if (ret != null)
				return ret;
			return null;
		}

		/// <summary>
		/// @hidden
		/// </summary>
		/// <param name="record">IgbTreeGridRecord</param>
		/// <returns>void</returns>
		public async Task GetDefaultExpandStateAsync(IgbTreeGridRecord record)
		{
			await this.InvokeMethod("getDefaultExpandState", new object[]{this.ObjectToParam(record)}, new string[]{"Json"});
		}

		/// <summary>
		/// @hidden
		/// </summary>
		/// <param name="record">IgbTreeGridRecord</param>
		/// <returns>void</returns>
		public void GetDefaultExpandState(IgbTreeGridRecord record)
		{
			this.InvokeMethodSync("getDefaultExpandState", new object[]{this.ObjectToParam(record)}, new string[]{"Json"});
		}

		/// <summary>
		/// Expands all row by used the expansion template.
		/// </summary>
		/// <returns>void</returns>
		public async Task ExpandAllAsync()
		{
			await this.InvokeMethod("expandAll");
		}

		/// <summary>
		/// Expands all row by used the expansion template.
		/// </summary>
		/// <returns>void</returns>
		public void ExpandAll()
		{
			this.InvokeMethodSync("expandAll");
		}

		/// <summary>
		/// Collapses all row by used the expansion template.
		/// </summary>
		/// <returns>void</returns>
		public async Task CollapseAllAsync()
		{
			await this.InvokeMethod("collapseAll");
		}

		/// <summary>
		/// Collapses all row by used the expansion template.
		/// </summary>
		/// <returns>void</returns>
		public void CollapseAll()
		{
			this.InvokeMethodSync("collapseAll");
		}

		/// <summary>
		/// Starts addition mode by given index.
		/// </summary>
		/// <param name = "index">number</param>
		/// <param name="asChild">bool</param>
		/// <returns>void</returns>
		public async Task BeginAddRowByIndexAsync(double index, bool asChild = false)
		{
			// The flag is sent as text with the "bool" type tag, and the index as a number.
			await this.InvokeMethod("beginAddRowByIndex", new object[]{index, this.BooleanToString(asChild)}, new string[]{"Number", "bool"});
		}

		/// <summary>
		/// Starts addition mode by given index.
		/// </summary>
		/// <param name = "index">number</param>
		/// <param name="asChild">bool</param>
		/// <returns>void</returns>
		public void BeginAddRowByIndex(double index, bool asChild = false)
		{
			this.InvokeMethodSync("beginAddRowByIndex", new object[]{index, this.BooleanToString(asChild)}, new string[]{"Number", "bool"});
		}

		/// <summary>
		/// Gets an array of data records based on the current filtering and selected cells.
		/// </summary>
		/// <param name = "formatters" >bool</param>
		/// <param name="headers">bool</param>
		/// <returns>Any[]</returns>
		public async Task<object[]> GetSelectedDataAsync(bool formatters = false, bool headers = false)
		{
			// Both flags go to the browser as text with "bool" type tags.
			object ret = await this.InvokeMethod("getSelectedData", new object[]{this.BooleanToString(formatters), this.BooleanToString(headers)}, new string[]{"bool", "bool"});
			return this.ReturnToObjectArray(ret);
		}

		/// <summary>
		/// Gets an array of data records based on the current filtering and selected cells.
		/// </summary>
		/// <param name = "formatters" >bool</param>
		/// <param name="headers">bool</param>
		/// <returns>Any[]</returns>
		public object[] GetSelectedData(bool formatters = false, bool headers = false)
		{
			object ret = this.InvokeMethodSync("getSelectedData", new object[]{this.BooleanToString(formatters), this.BooleanToString(headers)}, new string[]{"bool", "bool"});
			return this.ReturnToObjectArray(ret);
		}

		/// <summary>
		/// Returns row object by given row index.
		/// ```typescript
		/// const row = await grid.GetRowByIndexAsync(0);
		/// 
		/// const row = await grid.GetRowByIndexAsync(1);
		/// 
		/// ```
		/// </summary>
		/// <param name = "index" >Number</param>
		/// <returns>IgbRowType</returns>
		public async Task<IgbRowType> GetRowByIndexAsync(double index)
		{
			object ret = await this.InvokeMethod("getRowByIndex", new object[]{index}, new string[]{"Number"});
			if (ret == null)
				return null;
			// The browser reply is converted into a row wrapper. A null reply returns null before
			// conversion.
			var vret = (IgbRowType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns row object by given row index.
		/// ```typescript
		/// const row = await grid.GetRowByIndexAsync(0);
		/// 
		/// const row = await grid.GetRowByIndexAsync(1);
		/// 
		/// ```
		/// </summary>
		/// <param name = "index" >Number</param>
		/// <returns>IgbRowType</returns>
		public IgbRowType GetRowByIndex(double index)
		{
			object ret = this.InvokeMethodSync("getRowByIndex", new object[]{index}, new string[]{"Number"});
			if (ret == null)
				return null;
			var vret = (IgbRowType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns row object by given row's primaryKey.
		/// ```typescript
		/// const row = await grid.GetRowByKeyAsync(1);
		/// 
		/// ```
		/// </summary>
		/// <param name = "key" >Number | string</param>
		/// <returns>IgbRowType</returns>
		public async Task<IgbRowType> GetRowByKeyAsync(object key)
		{
			// The key is sent as JSON, so its value must be serializable.
			object ret = await this.InvokeMethod("getRowByKey", new object[]{this.ObjectToParam(key)}, new string[]{"Json"});
			if (ret == null)
				return null;
			var vret = (IgbRowType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns row object by given row's primaryKey.
		/// ```typescript
		/// const row = await grid.GetRowByKeyAsync(1);
		/// 
		/// ```
		/// </summary>
		/// <param name = "key" >Number | string</param>
		/// <returns>IgbRowType</returns>
		public IgbRowType GetRowByKey(object key)
		{
			object ret = this.InvokeMethodSync("getRowByKey", new object[]{this.ObjectToParam(key)}, new string[]{"Json"});
			if (ret == null)
				return null;
			var vret = (IgbRowType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns cell object based on column field 
		/// ```typescript
		/// const cell = await grid.GetCellByColumnAsync(1, "Id");
		/// 
		/// ```
		/// </summary>
		/// <param name = "rowIndex" >Number</param>
		/// <param name="columnField">string</param>
		/// <returns>IgbCellType</returns>
		public async Task<IgbCellType> GetCellByColumnAsync(double rowIndex, string columnField)
		{
			// The column name is passed through StringToString with the "String" type tag.
			object ret = await this.InvokeMethod("getCellByColumn", new object[]{rowIndex, this.StringToString(columnField)}, new string[]{"Number", "String"});
			if (ret == null)
				return null;
			var vret = (IgbCellType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns cell object based on column field 
		/// ```typescript
		/// const cell = await grid.GetCellByColumnAsync(1, "Id");
		/// 
		/// ```
		/// </summary>
		/// <param name = "rowIndex" >Number</param>
		/// <param name="columnField">string</param>
		/// <returns>IgbCellType</returns>
		public IgbCellType GetCellByColumn(double rowIndex, string columnField)
		{
			object ret = this.InvokeMethodSync("getCellByColumn", new object[]{rowIndex, this.StringToString(columnField)}, new string[]{"Number", "String"});
			if (ret == null)
				return null;
			var vret = (IgbCellType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns cell object based on primaryKey 
		/// ```typescript
		/// const cell = await grid.GetCellByKeyAsync(1, "Id");
		/// 
		/// ```
		/// </summary>
		/// <param name = "rowSelector" >Number | string</param>
		/// <param name="columnField">string</param>
		/// <returns>IgbCellType</returns>
		public async Task<IgbCellType> GetCellByKeyAsync(object rowSelector, string columnField)
		{
			// rowSelector is a primary-key value and is sent as JSON.
			object ret = await this.InvokeMethod("getCellByKey", new object[]{this.ObjectToParam(rowSelector), this.StringToString(columnField)}, new string[]{"Json", "String"});
			if (ret == null)
				return null;
			var vret = (IgbCellType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Returns cell object based on primaryKey 
		/// ```typescript
		/// const cell = await grid.GetCellByKeyAsync(1, "Id");
		/// 
		/// ```
		/// </summary>
		/// <param name = "rowSelector" >Number | string</param>
		/// <param name="columnField">string</param>
		/// <returns>IgbCellType</returns>
		public IgbCellType GetCellByKey(object rowSelector, string columnField)
		{
			object ret = this.InvokeMethodSync("getCellByKey", new object[]{this.ObjectToParam(rowSelector), this.StringToString(columnField)}, new string[]{"Json", "String"});
			if (ret == null)
				return null;
			var vret = (IgbCellType)ConvertReturnValue(ret, false, null, false);
			if (vret == null) 
				return null;
			return vret;
		}

		/// <summary>
		/// Pins a row at given row id.
		/// ```typescript
		/// const row = await grid.PinRowAsync(0);
		/// ```
		/// </summary>
		/// <param name="rowID">Number | string</param>
		/// <param name="index" >Number</param>
		/// <returns>bool</returns>
		public async Task<bool> PinRowAsync(object rowID, double index = -1)
		{
			// The default index of -1 is sent unchanged. The returned value is converted with
			// ReturnToBoolean.
			object ret = await this.InvokeMethod("pinRow", new object[]{this.ObjectToParam(rowID), index}, new string[]{"Json", "Number"});
			return this.ReturnToBoolean(ret);
		}

		/// <summary>
		/// Pins a row at given row id.
		/// ```typescript
		/// const row = await grid.PinRowAsync(0);
		/// ```
		/// </summary>
		/// <param name="rowID">Number | string</param>
		/// <param name="index" >Number</param>
		/// <returns>bool</returns>
		public bool PinRow(object rowID, double index = -1)
		{
			object ret = this.InvokeMethodSync("pinRow", new object[]{this.ObjectToParam(rowID), index}, new string[]{"Json", "Number"});
			return this.ReturnToBoolean(ret);
		}

		/// <summary>
		/// Unpins a pinned row by given row id.
		/// ```typescript
		/// const row = await grid.UnpinRowAsync(0);
		/// 
		/// const row = await grid.UnpinRowAsync(1);
		/// 
		/// ```
		/// </summary>
		/// <param name="rowID">Number | string</param>
		/// <returns>bool</returns>
		public async Task<bool> UnpinRowAsync(object rowID)
		{
			// The reply is converted with ReturnToBoolean.
			object ret = await this.InvokeMethod("unpinRow", new object[]{this.ObjectToParam(rowID)}, new string[]{"Json"});
			return this.ReturnToBoolean(ret);
		}

		/// <summary>
		/// Unpins a pinned row by given row id.
		/// ```typescript
		/// const row = await grid.UnpinRowAsync(0);
		/// 
		/// const row = await grid.UnpinRowAsync(1);
		/// 
		/// ```
		/// </summary>
		/// <param name="rowID">Number | string</param>
		/// <returns>bool</returns>
		public bool UnpinRow(object rowID)
		{
			object ret = this.InvokeMethodSync("unpinRow", new object[]{this.ObjectToParam(rowID)}, new string[]{"Json"});
			return this.ReturnToBoolean(ret);
		}

		/// <summary>
		/// @hidden 
		/// </summary>
		public override string Type
		{
			get
			{
				// Type name used for this component on the browser side.
				return "WebTreeGrid";
			}
		}
		/// <summary>
		/// @hidden 
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			// Registers the tree grid module only if loading has not been requested yet, so
			// repeated calls register it once.
			if (!IgbTreeGridModule.IsLoadRequested(base.IgBlazor)) {
				IgbTreeGridModule.Register(base.IgBlazor);
			}
		}

		/// <summary>
		/// @hidden 
		/// </summary>
		/// <param name="ser"></param>
		internal override void SerializeCore(RendererSerializer ser)
		{
			// Only dirty properties are written. Data and the loading-indicator template are sent
			// only as reference names.
			base.SerializeCore(ser);
			if (this.IsPropDirty("ChildDataKey"))
				ser.AddStringProp("childDataKey", _childDataKey);
			if (this.IsPropDirty("ForeignKey"))
				ser.AddStringProp("foreignKey", _foreignKey);
			if (this.IsPropDirty("HasChildrenKey"))
				ser.AddStringProp("hasChildrenKey", _hasChildrenKey);
			if (this.IsPropDirty("CascadeOnDelete"))
				ser.AddBooleanProp("cascadeOnDelete", _cascadeOnDelete);
			if (this.IsPropDirty("Id"))
				ser.AddStringProp("id", _id);
			if (this.IsPropDirty("RootRecords"))
				ser.AddSerializableArrayProp("rootRecords", _rootRecords);
			if (this.IsPropDirty("ProcessedRootRecords"))
				ser.AddSerializableArrayProp("processedRootRecords", _processedRootRecords);
			if (this.IsPropDirty("DataRef"))
				ser.AddStringProp("dataRef", _dataRef);
			// Sent as a number. The value is a double, so fractional depths pass through as given.
			if (this.IsPropDirty("ExpansionDepth"))
				ser.AddNumberProp("expansionDepth", _expansionDepth);
			if (this.IsPropDirty("RowLoadingIndicatorTemplateRef"))
				ser.AddStringProp("rowLoadingIndicatorTemplateRef", _rowLoadingIndicatorTemplateRef);
		}
	}
}
