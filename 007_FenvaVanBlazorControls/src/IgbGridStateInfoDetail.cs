using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Grid layout and view state carried by grid state events. Every setter marks its property
	/// dirty. SerializeCore and ToEventJson write only dirty properties, so a property that was
	/// never assigned is left out rather than sent as null.
	/// </summary>
	public class IgbGridStateInfoDetail : BaseRendererElement
	{
		public override string Type => "WebGridStateInfoDetail";

		public IgbGridStateInfoDetail() : base()
		{
		}

		#region Properties

		IgbColumnState[] _columns;
		[Parameter]
		public IgbColumnState[] Columns
		{
		    get => _columns;
		    set
		    {
		        // Marks dirty when the array reference changes or when the property is not yet
		        // dirty. Elements are compared by reference only, so changing the array in place
		        // does not mark it dirty.
		        if (_columns != value || !IsPropDirty("Columns")) {
		            MarkPropDirty("Columns");
		        }
		_columns = value;
		if (value is not null) {
		// Each non-null element is attached as a child. Null entries are skipped but stay in the
		// array.
		foreach (var obj in value) {
		    if (obj is not null) {
		        AttachChild(obj);
		    }
		}
		}

		    }
		}

		IgbFilteringExpressionsTree _filtering;
		[Parameter]
		public IgbFilteringExpressionsTree Filtering
		{
		    get => _filtering;
		    set
		    {
		        // Object-valued setters mark dirty on every assignment, even of the same instance.
		        // The old child is detached before the new one is attached, so reassigning the
		        // current instance detaches it and attaches it again.
		        MarkPropDirty("Filtering");
		if (_filtering is not null)
		{
		    DetachChild(_filtering);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_filtering = value;

		    }
		}

		IgbFilteringExpressionsTree _advancedFiltering;
		[Parameter]
		public IgbFilteringExpressionsTree AdvancedFiltering
		{
		    get => _advancedFiltering;
		    set
		    {
		        MarkPropDirty("AdvancedFiltering");
		if (_advancedFiltering is not null)
		{
		    DetachChild(_advancedFiltering);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_advancedFiltering = value;

		    }
		}

		IgbPagingState _paging;
		[Parameter]
		public IgbPagingState Paging
		{
		    get => _paging;
		    set
		    {
		        MarkPropDirty("Paging");
		if (_paging is not null)
		{
		    DetachChild(_paging);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_paging = value;

		    }
		}

		bool _moving;
		[Parameter]
		public bool Moving
		{
		    get => _moving;
		    set
		    {
		        // Marks dirty on a value change or on the first assignment. For example, setting
		        // false twice marks it dirty only once.
		        if (_moving != value || !IsPropDirty("Moving")) {
		            MarkPropDirty("Moving");
		        }
		_moving = value;
		    }
		}

		IgbSortingExpression[] _sorting;
		[Parameter]
		public IgbSortingExpression[] Sorting
		{
		    get => _sorting;
		    set
		    {
		        if (_sorting != value || !IsPropDirty("Sorting")) {
		            MarkPropDirty("Sorting");
		        }
		_sorting = value;
		if (value is not null) {
		foreach (var obj in value) {
		    if (obj is not null) {
		        AttachChild(obj);
		    }
		}
		}

		    }
		}

		IgbGroupingState _groupBy;
		[Parameter]
		public IgbGroupingState GroupBy
		{
		    get => _groupBy;
		    set
		    {
		        MarkPropDirty("GroupBy");
		if (_groupBy is not null)
		{
		    DetachChild(_groupBy);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_groupBy = value;

		    }
		}

		IgbGridSelectionRange[] _cellSelection;
		[Parameter]
		public IgbGridSelectionRange[] CellSelection
		{
		    get => _cellSelection;
		    set
		    {
		        if (_cellSelection != value || !IsPropDirty("CellSelection")) {
		            MarkPropDirty("CellSelection");
		        }
		_cellSelection = value;
		if (value is not null) {
		foreach (var obj in value) {
		    if (obj is not null) {
		        AttachChild(obj);
		    }
		}
		}

		    }
		}

		string _rowSelectionRef;
		object[] _rowSelection;
		string _rowSelectionScript;
		[Parameter]
		public object[] RowSelection
		{
		    get => _rowSelection;
		    set
		    {object[] __IgcDefaultValue = _rowSelection;
		        if (__IgcDefaultValue != value || !IsPropDirty("RowSelection")) {
		            MarkPropDirty("RowSelection");
		_rowSelection = value;
		// When OnRefChanged reports a ref name, it is stored and "RowSelectionRef" is marked dirty
		// as well as "RowSelection".
		OnRefChanged("RowSelection", __IgcDefaultValue, value, false, false, (refName, old, newValue) => {
		    _rowSelectionRef = refName;
		    MarkPropDirty("RowSelectionRef");
		});

		        }
		    }
		}

		[Parameter]
		public string RowSelectionScript
		{
		    get => _rowSelectionScript;
		    set
		    {string __IgcDefaultValue = _rowSelectionScript;
		        // Shares the "RowSelection" dirty key with RowSelection, so SerializeCore writes
		        // the rowSelection array whichever setter ran. It differs from RowSelection only
		        // in the fourth OnRefChanged argument.
		        if (__IgcDefaultValue != value || !IsPropDirty("RowSelection")) {
		            MarkPropDirty("RowSelection");
		_rowSelectionScript = value;
		OnRefChanged("RowSelection", __IgcDefaultValue, value, true, false, (refName, old, newValue) => {
		    _rowSelectionRef = refName;
		    MarkPropDirty("RowSelectionRef");
		});

		        }
		    }
		}

		string[] _columnSelection;
		[Parameter]
		public string[] ColumnSelection
		{
		    get => _columnSelection;
		    set
		    {
		        if (_columnSelection != value || !IsPropDirty("ColumnSelection")) {
		            MarkPropDirty("ColumnSelection");
		        }
		_columnSelection = value;
		    }
		}

		string _rowPinningRef;
		object[] _rowPinning;
		string _rowPinningScript;
		[Parameter]
		public object[] RowPinning
		{
		    get => _rowPinning;
		    set
		    {object[] __IgcDefaultValue = _rowPinning;
		        if (__IgcDefaultValue != value || !IsPropDirty("RowPinning")) {
		            MarkPropDirty("RowPinning");
		_rowPinning = value;
		OnRefChanged("RowPinning", __IgcDefaultValue, value, false, false, (refName, old, newValue) => {
		    _rowPinningRef = refName;
		    MarkPropDirty("RowPinningRef");
		});

		        }
		    }
		}

		[Parameter]
		public string RowPinningScript
		{
		    get => _rowPinningScript;
		    set
		    {string __IgcDefaultValue = _rowPinningScript;
		        // Shares the "RowPinning" dirty key with RowPinning.
		        if (__IgcDefaultValue != value || !IsPropDirty("RowPinning")) {
		            MarkPropDirty("RowPinning");
		OnRefChanged("RowPinning", __IgcDefaultValue, value, true, false, (refName, old, newValue) => {
		    _rowPinningRef = refName;
		    MarkPropDirty("RowPinningRef");
		});

		        }
		    }
		}

		IgbPinningConfig _pinningConfig;
		[Parameter]
		public IgbPinningConfig PinningConfig
		{
		    get => _pinningConfig;
		    set
		    {
		        MarkPropDirty("PinningConfig");
		if (_pinningConfig is not null)
		{
		    DetachChild(_pinningConfig);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_pinningConfig = value;

		    }
		}

		string _expansionRef;
		object[] _expansion;
		string _expansionScript;
		[Parameter]
		public object[] Expansion
		{
		    get => _expansion;
		    set
		    {object[] __IgcDefaultValue = _expansion;
		        if (__IgcDefaultValue != value || !IsPropDirty("Expansion")) {
		            MarkPropDirty("Expansion");
		_expansion = value;
		OnRefChanged("Expansion", __IgcDefaultValue, value, false, false, (refName, old, newValue) => {
		    _expansionRef = refName;
		    MarkPropDirty("ExpansionRef");
		});

		        }
		    }
		}

		[Parameter]
		public string ExpansionScript
		{
		    get => _expansionScript;
		    set
		    {string __IgcDefaultValue = _expansionScript;
		        // Shares the "Expansion" dirty key with Expansion.
		        if (__IgcDefaultValue != value || !IsPropDirty("Expansion")) {
		            MarkPropDirty("Expansion");
		OnRefChanged("Expansion", __IgcDefaultValue, value, true, false, (refName, old, newValue) => {
		    _expansionRef = refName;
		    MarkPropDirty("ExpansionRef");
		});

		        }
		    }
		}

		IgbGridStateCollection[] _rowIslands;
		[Parameter]
		public IgbGridStateCollection[] RowIslands
		{
		    get => _rowIslands;
		    set
		    {
		        if (_rowIslands != value || !IsPropDirty("RowIslands")) {
		            MarkPropDirty("RowIslands");
		        }
		_rowIslands = value;
		if (value is not null) {
		foreach (var obj in value) {
		    if (obj is not null) {
		        AttachChild(obj);
		    }
		}
		}

		    }
		}

		string _id;
		[Parameter]
		public string Id
		{
		    get => _id;
		    set
		    {
		        if (_id != value || !IsPropDirty("Id")) {
		            MarkPropDirty("Id");
		        }
		_id = value;
		    }
		}

		IgbPivotConfiguration _pivotConfiguration;
		[Parameter]
		public IgbPivotConfiguration PivotConfiguration
		{
		    get => _pivotConfiguration;
		    set
		    {
		        MarkPropDirty("PivotConfiguration");
		if (_pivotConfiguration is not null)
		{
		    DetachChild(_pivotConfiguration);
		}
		if (value is not null)
		{
		    AttachChild(value);
		}
		_pivotConfiguration = value;

		    }
		}
		#endregion
		#region Methods
		/// <summary>
		/// Returns the base lookup result and otherwise null. This type adds no named children of
		/// its own.
		/// </summary>
		public override object FindByName(string name)
		{
			object __IgcElement = base.FindByName( name );
		if (__IgcElement != null) {
		    return __IgcElement;
		}
		__IgcElement = null;
		if (__IgcElement != null) {
		    return __IgcElement;
		}

			return null;
		}

		/// <summary>
		/// Async and sync forms make the same "setNativeElement" call, with the element marshaled
		/// as JSON.
		/// </summary>
		public async System.Threading.Tasks.Task SetNativeElementAsync( object element )
		{
			await InvokeMethod("setNativeElement", new object[] { ObjectToParam( element ) }, new string[] { "Json" }, null );
		}

		public void SetNativeElement( object element )
		{
			InvokeMethodSync("setNativeElement", new object[] { ObjectToParam( element ) }, new string[] { "Json" }, null );
		}
		#endregion
		#region Marshaling
		internal override void SerializeCore(RendererSerializer ser)
		{
		    base.SerializeCore(ser);
		#region Properties
		// Keys are camelCase forms of the property names. A dirty property is written even when
		// its value is null.
		if (IsPropDirty("Columns")) {
		    ser.AddSerializableArrayProp( "columns", _columns );
		}
		if (IsPropDirty("Filtering")) {
		    ser.AddSerializableProp( "filtering", _filtering );
		}
		if (IsPropDirty("AdvancedFiltering")) {
		    ser.AddSerializableProp( "advancedFiltering", _advancedFiltering );
		}
		if (IsPropDirty("Paging")) {
		    ser.AddSerializableProp( "paging", _paging );
		}
		if (IsPropDirty("Moving")) {
		    ser.AddBooleanProp( "moving", _moving );
		}
		if (IsPropDirty("Sorting")) {
		    ser.AddSerializableArrayProp( "sorting", _sorting );
		}
		if (IsPropDirty("GroupBy")) {
		    ser.AddSerializableProp( "groupBy", _groupBy );
		}
		if (IsPropDirty("CellSelection")) {
		    ser.AddSerializableArrayProp( "cellSelection", _cellSelection );
		}
		if (IsPropDirty("RowSelection")) {
		    // RowSelection, RowPinning and Expansion hold untyped objects, so they use
		    // AddArrayProp rather than AddSerializableArrayProp.
		    ser.AddArrayProp( "rowSelection", _rowSelection );
		}
		if (IsPropDirty("ColumnSelection")) {
		    ser.AddArrayProp( "columnSelection", _columnSelection );
		}
		if (IsPropDirty("RowPinning")) {
		    ser.AddArrayProp( "rowPinning", _rowPinning );
		}
		if (IsPropDirty("PinningConfig")) {
		    ser.AddSerializableProp( "pinningConfig", _pinningConfig );
		}
		if (IsPropDirty("Expansion")) {
		    ser.AddArrayProp( "expansion", _expansion );
		}
		if (IsPropDirty("RowIslands")) {
		    ser.AddSerializableArrayProp( "rowIslands", _rowIslands );
		}
		if (IsPropDirty("Id")) {
		    ser.AddStringProp( "id", _id );
		}
		if (IsPropDirty("PivotConfiguration")) {
		    ser.AddSerializableProp( "pivotConfiguration", _pivotConfiguration );
		}
		#endregion
		}

		protected internal override void ToEventJson( BaseRendererControl control, Dictionary<string, object> args)
		{
		    base.ToEventJson( control, args );
		#region Properties
		if (IsPropDirty("Columns")) {
		    args[ "columns" ] = ObjectArrayToParam( _columns );
		}
		if (IsPropDirty("Filtering")) {
		    args[ "filtering" ] = ObjectToParam( _filtering );
		}
		if (IsPropDirty("AdvancedFiltering")) {
		    args[ "advancedFiltering" ] = ObjectToParam( _advancedFiltering );
		}
		if (IsPropDirty("Paging")) {
		    args[ "paging" ] = ObjectToParam( _paging );
		}
		if (IsPropDirty("Moving")) {
		    // bool.ToString gives "True" or "False", and lowercasing turns that into "true" or
		    // "false". Moving therefore travels as a string, not as a boolean.
		    args[ "moving" ] = _moving.ToString().ToLower();
		}
		if (IsPropDirty("Sorting")) {
		    args[ "sorting" ] = ObjectArrayToParam( _sorting );
		}
		if (IsPropDirty("GroupBy")) {
		    args[ "groupBy" ] = ObjectToParam( _groupBy );
		}
		if (IsPropDirty("CellSelection")) {
		    args[ "cellSelection" ] = ObjectArrayToParam( _cellSelection );
		}
		if (IsPropDirty("RowSelection")) {
		    args[ "rowSelection" ] = ObjectArrayToParam( _rowSelection );
		}
		if (IsPropDirty("ColumnSelection")) {
		    // The column selection is passed as one string built by StringArrayToString, not as an
		    // array.
		    args[ "columnSelection" ] = StringArrayToString( _columnSelection );
		}
		if (IsPropDirty("RowPinning")) {
		    args[ "rowPinning" ] = ObjectArrayToParam( _rowPinning );
		}
		if (IsPropDirty("PinningConfig")) {
		    args[ "pinningConfig" ] = ObjectToParam( _pinningConfig );
		}
		if (IsPropDirty("Expansion")) {
		    args[ "expansion" ] = ObjectArrayToParam( _expansion );
		}
		if (IsPropDirty("RowIslands")) {
		    args[ "rowIslands" ] = ObjectArrayToParam( _rowIslands );
		}
		if (IsPropDirty("Id")) {
		    // Id is passed as is, null included.
		    args[ "id" ] = _id;
		}
		if (IsPropDirty("PivotConfiguration")) {
		    args[ "pivotConfiguration" ] = ObjectToParam( _pivotConfiguration );
		}
		#endregion
		}

		protected internal override void FromEventJson( BaseRendererControl control, Dictionary<string, object> args)
		{
		    base.FromEventJson( control, args );
		    // Each assignment below goes through its public setter. A key that is present marks
		    // its property dirty and repeats the child attach and detach. A key that is absent
		    // leaves the current value untouched.
		    SuppressParentNotify = true;
		#region Properties
		if (args.ContainsKey("columns")) {
		    Columns = this.ReturnToObjectArray<IgbColumnState>( args[ "columns" ] );
		}
		if (args.ContainsKey("filtering")) {
		    // Filtering and AdvancedFiltering both convert under the same
		    // "FilteringExpressionsTree" type name.
		    Filtering = (IgbFilteringExpressionsTree)ConvertReturnValue( args[ "filtering" ], "FilteringExpressionsTree", true );
		}
		if (args.ContainsKey("advancedFiltering")) {
		    AdvancedFiltering = (IgbFilteringExpressionsTree)ConvertReturnValue( args[ "advancedFiltering" ], "FilteringExpressionsTree", true );
		}
		if (args.ContainsKey("paging")) {
		    Paging = (IgbPagingState)ConvertReturnValue( args[ "paging" ], "PagingState", true );
		}
		if (args.ContainsKey("moving")) {
		    Moving = ReturnToBoolean( args[ "moving" ] );
		}
		if (args.ContainsKey("sorting")) {
		    Sorting = this.ReturnToObjectArray<IgbSortingExpression>( args[ "sorting" ] );
		}
		if (args.ContainsKey("groupBy")) {
		    GroupBy = (IgbGroupingState)ConvertReturnValue( args[ "groupBy" ], "GroupingState", true );
		}
		if (args.ContainsKey("cellSelection")) {
		    CellSelection = this.ReturnToObjectArray<IgbGridSelectionRange>( args[ "cellSelection" ] );
		}
		if (args.ContainsKey("rowSelection")) {
		    RowSelection = ReturnToObjectArray( args[ "rowSelection" ] );
		}
		if (args.ContainsKey("columnSelection")) {
		    ColumnSelection = ReturnToStringArray( args[ "columnSelection" ] );
		}
		if (args.ContainsKey("rowPinning")) {
		    RowPinning = ReturnToObjectArray( args[ "rowPinning" ] );
		}
		if (args.ContainsKey("pinningConfig")) {
		    PinningConfig = (IgbPinningConfig)ConvertReturnValue( args[ "pinningConfig" ], "PinningConfig", true );
		}
		if (args.ContainsKey("expansion")) {
		    Expansion = ReturnToObjectArray( args[ "expansion" ] );
		}
		if (args.ContainsKey("rowIslands")) {
		    RowIslands = this.ReturnToObjectArray<IgbGridStateCollection>( args[ "rowIslands" ] );
		}
		if (args.ContainsKey("id")) {
		    Id = ReturnToString( args[ "id" ] );
		}
		if (args.ContainsKey("pivotConfiguration")) {
		    PivotConfiguration = (IgbPivotConfiguration)ConvertReturnValue( args[ "pivotConfiguration" ], "PivotConfiguration", true );
		}
		#endregion
		    SuppressParentNotify = false;
		}
		#endregion

		private static bool _marshalByValue = true;
	}
}	
