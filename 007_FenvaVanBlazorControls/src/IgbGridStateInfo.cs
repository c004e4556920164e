using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Text.Json;
using System.Collections.Concurrent;

using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Snapshot of one grid's state. Each property is serialized only when dirty, so a partly
    /// filled snapshot carries only the features that were set.
    /// </summary>
    public  class IgbGridStateInfo : BaseRendererElement
    {
		public override string Type  => "WebGridStateInfo";
		
        private IgbColumnState[] _columns;
        private IgbFilteringExpressionsTree _filtering;
        private IgbFilteringExpressionsTree _advancedFiltering;
        private IgbPagingState _paging;
        private bool _moving;
        private IgbSortingExpression[] _sorting;
        private IgbGroupingState _groupBy;
        private IgbGridSelectionRange[] _cellSelection;
        private string _rowSelectionRef;
        private object[] _rowSelection;
        private string _rowSelectionScript;
        private string[] _columnSelection;
        private string _rowPinningRef;
        private object[] _rowPinning;
        private string _rowPinningScript;
        private IgbPinningConfig _pinningConfig;
        private string _expansionRef;
        private object[] _expansion;
        private string _expansionScript;
        private IgbGridStateCollection[] _rowIslands;
        private string _id;
        private IgbPivotConfiguration _pivotConfiguration;

		 
		 
		public IgbGridStateInfo() : base()
		{
		}

        [Parameter]
        public IgbColumnState[] Columns
		{
			get { return _columns; }
			set
			{
                // Arrays are compared by reference. A new array with the same contents counts as a
                // change, but changing the held array in place does not.
                if (_columns != value || !IsPropDirty(nameof(Columns))) { MarkPropDirty(nameof(Columns));}
				_columns = value;
				// Each non-null element becomes a child of this snapshot. Null entries are
				// skipped.
				foreach (IgbColumnState val in value ?? Array.Empty<IgbColumnState>())
				{
					if (val != null) { AttachChild(val); }
				}
			}
		} 

        [Parameter]
        public IgbFilteringExpressionsTree Filtering
		{
			get { return _filtering; }
			set
			{
				// Object-valued properties are marked dirty on every assignment, even when the
				// same instance is assigned again.
				MarkPropDirty(nameof(Filtering));
				if (_filtering != null) { this.DetachChild(_filtering); }
				if (value != null) { this.AttachChild(value); }
				_filtering = value;
			}
		} 

        [Parameter]
        public IgbFilteringExpressionsTree AdvancedFiltering
		{
			get { return _advancedFiltering; }
			set
			{
				MarkPropDirty(nameof(AdvancedFiltering));
				if (_advancedFiltering != null) { this.DetachChild(_advancedFiltering); }
				if (value != null) { this.AttachChild(value); }
				_advancedFiltering = value;
			}
		} 

        [Parameter]
        public IgbPagingState Paging
		{
			get { return _paging; }
			set
			{
				MarkPropDirty(nameof(Paging));
				if (_paging != null) { this.DetachChild(_paging); }
				if (value != null) { this.AttachChild(value); }
				_paging = value;
			}
		} 

        [Parameter]
        public bool Moving
		{
			get { return _moving; }
			set
			{
                if (_moving != value || !IsPropDirty(nameof(Moving))) { MarkPropDirty(nameof(Moving));}
				_moving = value;
			}
		} 

        [Parameter]
        public IgbSortingExpression[] Sorting
		{
			get { return _sorting; }
			set
			{
                if (_sorting != value || !IsPropDirty(nameof(Sorting))) { MarkPropDirty(nameof(Sorting));}
				_sorting = value;
				foreach (IgbSortingExpression val in value)
				{
					if (val != null) { AttachChild(val); }
				}
			}
		} 

        [Parameter]
        public IgbGroupingState GroupBy
		{
			get { return _groupBy; }
			set
			{
				MarkPropDirty(nameof(GroupBy));
				if (_groupBy != null) { this.DetachChild(_groupBy); }
				if (value != null) { this.AttachChild(value); }
				_groupBy = value;
			}
		} 

        [Parameter]
        public IgbGridSelectionRange[] CellSelection
		{
			get { return _cellSelection; }
			set
			{
                if (_cellSelection != value || !IsPropDirty(nameof(CellSelection))) { MarkPropDirty(nameof(CellSelection));}
				_cellSelection = value;
				foreach (IgbGridSelectionRange val in value)
				{
					if (val != null) { AttachChild(val); }
				}
			}
		} 
		[Parameter]
        public object[] RowSelection
		{
			get { return _rowSelection; }
			set
			{
				var oldValue = _rowSelection;
                // Row selection holds row keys as plain objects. When OnRefChanged settles the
                // change as a named ref, the callback stores that name and marks RowSelectionRef
                // dirty separately from the keys.
                if (_rowSelection != value || !IsPropDirty(nameof(RowSelection))) { MarkPropDirty(nameof(RowSelection)); _rowSelection = value; OnRefChanged(nameof(RowSelection), oldValue, value, false, false, (refName, old, newValue) => {_rowSelectionRef = refName; MarkPropDirty("RowSelectionRef");});}
				
			}
		} 

        [Parameter]
        public string RowSelectionScript
		{ 
			get { return _rowSelectionScript; } 
			set { 
				var oldValue = _rowSelectionScript;
				// Shares the RowSelection dirty flag and ref with the array setter. The fourth
				// argument is true here and false there, which separates a script name from key
				// data.
				if (_rowSelectionScript != value || !IsPropDirty(nameof(RowSelection))) { MarkPropDirty(nameof(RowSelection));; OnRefChanged(nameof(RowSelection), oldValue, value, true, false, (refName, old, newValue) => {_rowSelectionRef = refName; MarkPropDirty("RowSelectionRef");}); }
				
			}
		}

        [Parameter]
        public string[] ColumnSelection
		{
			get { return _columnSelection; }
			set
			{
                if (_columnSelection != value || !IsPropDirty(nameof(ColumnSelection))) { MarkPropDirty(nameof(ColumnSelection));}
				_columnSelection = value;
			}
		} 
		[Parameter]
        public object[] RowPinning
		{
			get { return _rowPinning; }
			set
			{
				var oldValue = _rowPinning;
                // Same scheme as RowSelection, with pinned row keys.
                if (_rowPinning != value || !IsPropDirty(nameof(RowPinning))) { MarkPropDirty(nameof(RowPinning)); _rowPinning = value; OnRefChanged(nameof(RowPinning), oldValue, value, false, false, (refName, old, newValue) => {_rowPinningRef = refName; MarkPropDirty("RowPinningRef");});}
				
			}
		} 

        [Parameter]
        public string RowPinningScript
		{ 
			get { return _rowPinningScript; } 
			set { 
				var oldValue = _rowPinningScript;
				if (_rowPinningScript != value || !IsPropDirty(nameof(RowPinning))) { MarkPropDirty(nameof(RowPinning));; OnRefChanged(nameof(RowPinning), oldValue, value, true, false, (refName, old, newValue) => {_rowPinningRef = refName; MarkPropDirty("RowPinningRef");}); }
				
			}
		}

        [Parameter]
        public IgbPinningConfig PinningConfig
		{
			get { return _pinningConfig; }
			set
			{
				MarkPropDirty(nameof(PinningConfig));
				if (_pinningConfig != null) { this.DetachChild(_pinningConfig); }
				if (value != null) { this.AttachChild(value); }
				_pinningConfig = value;
			}
		} 
		[Parameter]
        public object[] Expansion
		{
			get { return _expansion; }
			set
			{
				var oldValue = _expansion;
                // Same scheme as RowSelection, with expanded row keys.
                if (_expansion != value || !IsPropDirty(nameof(Expansion))) { MarkPropDirty(nameof(Expansion)); _expansion = value; OnRefChanged(nameof(Expansion), oldValue, value, false, false, (refName, old, newValue) => {_expansionRef = refName; MarkPropDirty("ExpansionRef");});}
				
			}
		} 

        [Parameter]
        public string ExpansionScript
		{ 
			get { return _expansionScript; } 
			set { 
				var oldValue = _expansionScript;
				if (_expansionScript != value || !IsPropDirty(nameof(Expansion))) { MarkPropDirty(nameof(Expansion));; OnRefChanged(nameof(Expansion), oldValue, value, true, false, (refName, old, newValue) => {_expansionRef = refName; MarkPropDirty("ExpansionRef");}); }
				
			}
		}

        [Parameter]
        public IgbGridStateCollection[] RowIslands
		{
			get { return _rowIslands; }
			set
			{
                if (_rowIslands != value || !IsPropDirty(nameof(RowIslands))) { MarkPropDirty(nameof(RowIslands));}
				_rowIslands = value;
				// Each nested child-grid state becomes a child of this snapshot. Null entries are
				// skipped.
				foreach (IgbGridStateCollection val in value)
				{
					if (val != null) { AttachChild(val); }
				}
			}
		} 

        [Parameter]
        public string Id
		{
			get { return _id; }
			set
			{
                if (_id != value || !IsPropDirty(nameof(Id))) { MarkPropDirty(nameof(Id));}
				_id = value;
			}
		} 

        [Parameter]
        public IgbPivotConfiguration PivotConfiguration
		{
			get { return _pivotConfiguration; }
			set
			{
				MarkPropDirty(nameof(PivotConfiguration));
				if (_pivotConfiguration != null) { this.DetachChild(_pivotConfiguration); }
				if (value != null) { this.AttachChild(value); }
				_pivotConfiguration = value;
			}
		} 
 
        public override object FindByName(string name)
        {
            object? baseCtrl = base.FindByName(name);
            if (baseCtrl != null) { return baseCtrl; }
            object? ctrl = null; 
            if (ctrl != null) { return ctrl; }
            return null;
        }

        public async Task SetNativeElementAsync(object element)
         { 
			await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"});
		}

        public void SetNativeElement(object element)
         { 
			 InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"});
		}

        internal override void SerializeCore(RendererSerializer ser)
        {
           base.SerializeCore(ser);
             if (IsPropDirty(nameof(Columns))) { ser.AddSerializableArrayProp("columns", _columns);}
             if (IsPropDirty(nameof(Filtering))) { ser.AddSerializableProp("filtering", _filtering); }
             if (IsPropDirty(nameof(AdvancedFiltering))) { ser.AddSerializableProp("advancedFiltering", _advancedFiltering); }
             if (IsPropDirty(nameof(Paging))) { ser.AddSerializableProp("paging", _paging); }
             if (IsPropDirty(nameof(Moving))) { ser.AddBooleanProp("moving", _moving); }
             if (IsPropDirty(nameof(Sorting))) { ser.AddSerializableArrayProp("sorting", _sorting);}
             if (IsPropDirty(nameof(GroupBy))) { ser.AddSerializableProp("groupBy", _groupBy); }
             if (IsPropDirty(nameof(CellSelection))) { ser.AddSerializableArrayProp("cellSelection", _cellSelection);}
             // Key arrays and column names use AddArrayProp. Arrays of state objects above use
             // AddSerializableArrayProp so each element is serialized as an object.
             if (IsPropDirty(nameof(RowSelection))) { ser.AddArrayProp("rowSelection", _rowSelection); }
             if (IsPropDirty(nameof(ColumnSelection))) { ser.AddArrayProp("columnSelection", _columnSelection); }
             if (IsPropDirty(nameof(RowPinning))) { ser.AddArrayProp("rowPinning", _rowPinning); }
             if (IsPropDirty(nameof(PinningConfig))) { ser.AddSerializableProp("pinningConfig", _pinningConfig); }
             if (IsPropDirty(nameof(Expansion))) { ser.AddArrayProp("expansion", _expansion); }
             if (IsPropDirty(nameof(RowIslands))) { ser.AddSerializableArrayProp("rowIslands", _rowIslands);}
             if (IsPropDirty(nameof(Id))) { ser.AddStringProp("id", _id); }
             if (IsPropDirty(nameof(PivotConfiguration))) { ser.AddSerializableProp("pivotConfiguration", _pivotConfiguration); }
        }

        static bool _marshalByValue = true;

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
           base.ToEventJson(control, args);
          if (IsPropDirty(nameof(Columns))) { args["columns"] = ObjectArrayToParam(_columns); }
          if (IsPropDirty(nameof(Filtering))) { args["filtering"] = ObjectToParam(_filtering); }
          if (IsPropDirty(nameof(AdvancedFiltering))) { args["advancedFiltering"] = ObjectToParam(_advancedFiltering); }
          if (IsPropDirty(nameof(Paging))) { args["paging"] = ObjectToParam(_paging); }
          // Booleans go to the client in lowercase: true.ToString() gives "True", which is sent as
          // "true".
          if (IsPropDirty(nameof(Moving))) { args["moving"] = _moving.ToString().ToLower(); }
          if (IsPropDirty(nameof(Sorting))) { args["sorting"] = ObjectArrayToParam(_sorting); }
          if (IsPropDirty(nameof(GroupBy))) { args["groupBy"] = ObjectToParam(_groupBy); }
          if (IsPropDirty(nameof(CellSelection))) { args["cellSelection"] = ObjectArrayToParam(_cellSelection); }
          if (IsPropDirty(nameof(RowSelection))) { args["rowSelection"] = ObjectArrayToParam(_rowSelection); }
          // Column selection is a string array, so it uses StringArrayToString rather than
          // ObjectArrayToParam.
          if (IsPropDirty(nameof(ColumnSelection))) { args["columnSelection"] = StringArrayToString(_columnSelection); }
          if (IsPropDirty(nameof(RowPinning))) { args["rowPinning"] = ObjectArrayToParam(_rowPinning); }
          if (IsPropDirty(nameof(PinningConfig))) { args["pinningConfig"] = ObjectToParam(_pinningConfig); }
          if (IsPropDirty(nameof(Expansion))) { args["expansion"] = ObjectArrayToParam(_expansion); }
          if (IsPropDirty(nameof(RowIslands))) { args["rowIslands"] = ObjectArrayToParam(_rowIslands); }
          if (IsPropDirty(nameof(Id))) { args["id"] = _id; }
          if (IsPropDirty(nameof(PivotConfiguration))) { args["pivotConfiguration"] = ObjectToParam(_pivotConfiguration); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
           base.FromEventJson(control, args);
           // Values here come from the client. Parent notification stays off while they are
           // assigned.
           SuppressParentNotify = true;
		  // Only keys present in the payload are applied. An absent key leaves the current value
		  // and its dirty flag as they were.
		  if (args.ContainsKey("columns")) { Columns = ReturnToObjectArray<IgbColumnState>(args["columns"]); }
		  // The type name string tells the converter which state type to build.
		  if (args.ContainsKey("filtering")) { Filtering = (IgbFilteringExpressionsTree)ConvertReturnValue(args["filtering"], "FilteringExpressionsTree", true); }
		  if (args.ContainsKey("advancedFiltering")) { AdvancedFiltering = (IgbFilteringExpressionsTree)ConvertReturnValue(args["advancedFiltering"], "FilteringExpressionsTree", true); }
		  if (args.ContainsKey("paging")) { Paging = (IgbPagingState)ConvertReturnValue(args["paging"], "PagingState", true); }
          if (args.ContainsKey("moving")) { Moving = ReturnToBoolean(args["moving"]); }
		  if (args.ContainsKey("sorting")) { Sorting = ReturnToObjectArray<IgbSortingExpression>(args["sorting"]); }
		  if (args.ContainsKey("groupBy")) { GroupBy = (IgbGroupingState)ConvertReturnValue(args["groupBy"], "GroupingState", true); }
		  if (args.ContainsKey("cellSelection")) { CellSelection = ReturnToObjectArray<IgbGridSelectionRange>(args["cellSelection"]); }
          // The untyped overload keeps row keys in the form the client returned them.
          if (args.ContainsKey("rowSelection")) { RowSelection = ReturnToObjectArray(args["rowSelection"]); }
          if (args.ContainsKey("columnSelection")) { ColumnSelection = ReturnToStringArray(args["columnSelection"]); }
          if (args.ContainsKey("rowPinning")) { RowPinning = ReturnToObjectArray(args["rowPinning"]); }
		  if (args.ContainsKey("pinningConfig")) { PinningConfig = (IgbPinningConfig)ConvertReturnValue(args["pinningConfig"], "PinningConfig", true); }
          if (args.ContainsKey("expansion")) { Expansion = ReturnToObjectArray(args["expansion"]); }
		  // Each child-grid entry is rebuilt as an IgbGridStateCollection, which in turn holds its
		  // own IgbGridStateInfo.
		  if (args.ContainsKey("rowIslands")) { RowIslands = ReturnToObjectArray<IgbGridStateCollection>(args["rowIslands"]); }
          if (args.ContainsKey("id")) { Id = ReturnToString(args["id"]); }
		  if (args.ContainsKey("pivotConfiguration")) { PivotConfiguration = (IgbPivotConfiguration)ConvertReturnValue(args["pivotConfiguration"], "PivotConfiguration", true); }
           SuppressParentNotify = false;
        }
    }
}
