using System;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Details of a pending cell or row edit: the same fields as the completed-edit detail plus a
    /// Cancel flag and a call that passes a native element to the script side. Only dirty
    /// properties are serialized or sent.
    /// </summary>
    public class IgbGridEditEventArgsDetail : FenvaVan.Blazor.Controls.BaseRendererElement
    {
        private Boolean _cancel;
        private Object _rowID;
        private Object _primaryKey;
        private Object _rowKey;
        private IgbGridCellIdentifier _cellID;
        private Object _rowData;
        private Object _oldValue;
        private Object _newValue;
        private IgbColumn _column;
        private IgbGridBaseDirective _owner;
        private Boolean _isAddRow;
        private Boolean _valid;

        /// <summary>
        /// Gets the type name
        /// </summary>
		public override String Type { get { return "WebGridEditEventArgsDetail"; } }

        /// <summary>
        /// Creates an instance of IgbGridEditEventArgsDetail
        /// </summary>
        public IgbGridEditEventArgsDetail() { }

        #region Cancel
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Boolean Cancel 
        {
            get {
                return _cancel;
            } 
            set {
                // Setting Cancel, even to false, marks it dirty, so from then on it is serialized
                // and included in event arguments.
                if (_cancel != value || !IsPropDirty("Cancel")) { MarkPropDirty("Cancel"); }

                _cancel = value;
            }
        }
        #endregion
        #region RowID
        /// <summary>
        /// Gets/sets the RowID
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		[System.Obsolete("Use the `RowKey` property instead.")]
        public Object RowID 
        {
            get {
                return _rowID;
            } 
            set {
                // Object values compare by reference, so an equal boxed value in a different
                // instance counts as changed.
                if (_rowID != value || !IsPropDirty("RowID")) { MarkPropDirty("RowID"); }

                _rowID = value;
            }
        }
        #endregion
        #region PrimaryKey
        /// <summary>
        /// PrimaryKey
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		[System.Obsolete("Use the `RowKey` property instead.")]
        public Object PrimaryKey 
        {
            get {
                return _primaryKey;
            } 
            set {
                // Obsolete, yet still sent and read under "primaryKey"; nothing here derives it
                // from RowKey.
                if (_primaryKey != value || !IsPropDirty("PrimaryKey")) { MarkPropDirty("PrimaryKey"); }

                _primaryKey = value;
            }
        }
        #endregion
        #region RowKey
        /// <summary>
        /// RowKey
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Object RowKey 
        {
            get {
                return _rowKey;
            } 
            set {
                if (_rowKey != value || !IsPropDirty("RowKey")) { MarkPropDirty("RowKey"); }

                _rowKey = value;
            }
        }
        #endregion
        #region CellID
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbGridCellIdentifier CellID 
        {
            get {
                return _cellID;
            } 
            set {
                // Always marks dirty. The old identifier is detached before the new one is
                // attached; assigning null only detaches.
                MarkPropDirty("CellID");
                if (_cellID != null) DetachChild(_cellID);
                if (value != null) AttachChild(value);
                _cellID = value;
            }
        }
        #endregion
        #region RowData
        /// <summary>
        /// RowData
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Object RowData 
        {
            get {
                return _rowData;
            } 
            set {
                if (_rowData != value || !IsPropDirty("RowData")) { MarkPropDirty("RowData"); }

                _rowData = value;
            }
        }
        #endregion
        #region OldValue
        /// <summary>
        /// OldValue
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Object OldValue 
        {
            get {
                return _oldValue;
            } 
            set {
                if (_oldValue != value || !IsPropDirty("OldValue")) { MarkPropDirty("OldValue"); }

                _oldValue = value;
            }
        }
        #endregion
        #region NewValue
        /// <summary>
        /// NewValue
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Object NewValue 
        {
            get {
                return _newValue;
            } 
            set {
                if (_newValue != value || !IsPropDirty("NewValue")) { MarkPropDirty("NewValue"); }

                _newValue = value;
            }
        }
        #endregion
        #region Column
        /// <summary>
        /// Gets/sets the Column
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbColumn Column 
        {
            get {
                return _column;
            } 
            set {
                // Same child handling as CellID: detach the old column, then attach the new one.
                MarkPropDirty("Column");
                if (_column != null) DetachChild(_column);
                if (value != null) AttachChild(value);
                _column = value;
            }
        }
        #endregion
        #region Owner
        /// <summary>
        /// Owner
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbGridBaseDirective Owner 
        {
            get {
                return _owner;
            } 
            set {
                // Unlike Column, the owner is never attached as a child; only the reference is
                // kept.
                if (_owner != value || !IsPropDirty("Owner")) { MarkPropDirty("Owner"); }

                _owner = value;
            }
        }
        #endregion
        #region IsAddRow
        /// <summary>
        /// Gets/sets the IsAddRow
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Boolean IsAddRow 
        {
            get {
                return _isAddRow;
            } 
            set {
                if (_isAddRow != value || !IsPropDirty("IsAddRow")) { MarkPropDirty("IsAddRow"); }

                _isAddRow = value;
            }
        }
        #endregion
        #region Valid
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Boolean Valid 
        {
            get {
                return _valid;
            } 
            set {
                if (_valid != value || !IsPropDirty("Valid")) { MarkPropDirty("Valid"); }

                _valid = value;
            }
        }
        #endregion

		#region FindChild
        /// <summary>
        /// Adds no lookup of its own: returns what the base finds, otherwise null.
        /// </summary>
        public override object FindByName(string name)
		{
			object obj = base.FindByName(name);
			if(obj != null) { return obj; }
			return null;
		}
		#endregion

        #region SetNativeElement
        /// <summary>
        /// The async and synchronous versions call the same script method with the element
        /// converted the same way and tagged as JSON; change both together.
        /// </summary>
        public async Task SetNativeElementAsync(Object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        public void SetNativeElement(Object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        #endregion

		#region Serialization
		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Cancel is written only once assigned, so a handler that never touches it sends no
            // cancel value.
            if (IsPropDirty("Cancel")) ser.AddBooleanProp("cancel", _cancel);
            if (IsPropDirty("RowID")) ser.AddPrimitiveProp("rowID", _rowID);
            if (IsPropDirty("PrimaryKey")) ser.AddPrimitiveProp("primaryKey", _primaryKey);
            if (IsPropDirty("RowKey")) ser.AddPrimitiveProp("rowKey", _rowKey);
            if (IsPropDirty("CellID")) ser.AddSerializableProp("cellID", _cellID);
            if (IsPropDirty("RowData")) ser.AddPrimitiveProp("rowData", _rowData);
            if (IsPropDirty("OldValue")) ser.AddPrimitiveProp("oldValue", _oldValue);
            if (IsPropDirty("NewValue")) ser.AddPrimitiveProp("newValue", _newValue);
            if (IsPropDirty("Column")) ser.AddSerializableProp("column", _column);
            if (IsPropDirty("Owner")) ser.AddSerializableProp("owner", _owner);
            if (IsPropDirty("IsAddRow")) ser.AddBooleanProp("isAddRow", _isAddRow);
            if (IsPropDirty("Valid")) ser.AddBooleanProp("valid", _valid);
        }
        #endregion

        #region Event Handling

        #region ToEventJson
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.ToEventJson(control, args);
            // Lowercased so the value reads "true"/"false", as in JSON.
            if (IsPropDirty("Cancel")) args["cancel"] = _cancel.ToString().ToLower();
            if (IsPropDirty("RowID")) args["rowID"] = ObjectToParam(_rowID);
            if (IsPropDirty("PrimaryKey")) args["primaryKey"] = ObjectToParam(_primaryKey);
            if (IsPropDirty("RowKey")) args["rowKey"] = ObjectToParam(_rowKey);
            if (IsPropDirty("CellID")) args["cellID"] = ObjectToParam(_cellID);
            if (IsPropDirty("RowData")) args["rowData"] = ObjectToParam(_rowData);
            if (IsPropDirty("OldValue")) args["oldValue"] = ObjectToParam(_oldValue);
            if (IsPropDirty("NewValue")) args["newValue"] = ObjectToParam(_newValue);
            if (IsPropDirty("Column")) args["column"] = ObjectToParam(_column);
            if (IsPropDirty("Owner")) args["owner"] = ObjectToParam(_owner);
            if (IsPropDirty("IsAddRow")) args["isAddRow"] = _isAddRow.ToString().ToLower();
            if (IsPropDirty("Valid")) args["valid"] = _valid.ToString().ToLower();
        }
        #endregion

        #region FromEventJson
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while incoming values are applied; each assignment still
            // marks dirty, so values read here are serialized later.
            SuppressParentNotify = true;
            // Absent keys leave current values untouched; a missing "cancel" keeps whatever Cancel
            // already holds.
            if (args.ContainsKey("cancel")) Cancel = ReturnToBoolean(args["cancel"]);
            if (args.ContainsKey("rowID")) RowID = ReturnToPrimitive(args["rowID"]);
            if (args.ContainsKey("primaryKey")) PrimaryKey = ReturnToPrimitive(args["primaryKey"]);
            if (args.ContainsKey("rowKey")) RowKey = ReturnToPrimitive(args["rowKey"]);
            // Object-typed values are converted to the named types before being assigned.
            if (args.ContainsKey("cellID")) CellID = (IgbGridCellIdentifier)ConvertReturnValue(args["cellID"], "GridCellIdentifier", true);
            if (args.ContainsKey("rowData")) RowData = ReturnToPrimitive(args["rowData"]);
            if (args.ContainsKey("oldValue")) OldValue = ReturnToPrimitive(args["oldValue"]);
            if (args.ContainsKey("newValue")) NewValue = ReturnToPrimitive(args["newValue"]);
            if (args.ContainsKey("column")) Column = (IgbColumn)ConvertReturnValue(args["column"], "Column", true);
            if (args.ContainsKey("owner")) Owner = (IgbGridBaseDirective)ConvertReturnValue(args["owner"], "GridBaseDirective", true);
            if (args.ContainsKey("isAddRow")) IsAddRow = ReturnToBoolean(args["isAddRow"]);
            if (args.ContainsKey("valid")) Valid = ReturnToBoolean(args["valid"]);
            SuppressParentNotify = false;
        }
        #endregion
        #endregion

        private static bool _marshalByValue = true;
    }
}
