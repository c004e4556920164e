using System;
using Microsoft.JSInterop;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Details of a completed cell or row edit. Each property is serialized and sent only once
    /// dirty, so booleans never set are omitted rather than sent as false.
    /// </summary>
    public class IgbGridEditDoneEventArgsDetail : IgbBaseEventArgsDetail
    {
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
		public override String Type { get { return "WebGridEditDoneEventArgsDetail"; } }

        /// <summary>
        /// Creates an instance of IgbGridEditDoneEventArgsDetail
        /// </summary>
        public IgbGridEditDoneEventArgsDetail() { }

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
                // Object values compare by reference, so a boxed number or string equal to the
                // current one but a different instance still counts as changed.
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
                // Obsolete, yet still sent and read under "primaryKey"; it is never derived from
                // RowKey, so each key must be set on its own.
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
                // Always marks dirty. The previous cell identifier is detached before the new one
                // is attached, so only the current one is a child; null just detaches.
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
                // Unlike Column, the owner is never attached or detached as a child here; only the
                // reference is stored.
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
		#region Serialization
		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("RowID")) ser.AddPrimitiveProp("rowID", _rowID);
            if (IsPropDirty("PrimaryKey")) ser.AddPrimitiveProp("primaryKey", _primaryKey);
            if (IsPropDirty("RowKey")) ser.AddPrimitiveProp("rowKey", _rowKey);
            if (IsPropDirty("CellID")) ser.AddSerializableProp("cellID", _cellID);
            if (IsPropDirty("RowData")) ser.AddPrimitiveProp("rowData", _rowData);
            if (IsPropDirty("OldValue")) ser.AddPrimitiveProp("oldValue", _oldValue);
            if (IsPropDirty("NewValue")) ser.AddPrimitiveProp("newValue", _newValue);
            if (IsPropDirty("Column")) ser.AddSerializableProp("column", _column);
            // The owner is written as a serializable object, while row data and values use the
            // primitive path.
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
            if (IsPropDirty("RowID")) args["rowID"] = ObjectToParam(_rowID);
            if (IsPropDirty("PrimaryKey")) args["primaryKey"] = ObjectToParam(_primaryKey);
            if (IsPropDirty("RowKey")) args["rowKey"] = ObjectToParam(_rowKey);
            if (IsPropDirty("CellID")) args["cellID"] = ObjectToParam(_cellID);
            if (IsPropDirty("RowData")) args["rowData"] = ObjectToParam(_rowData);
            if (IsPropDirty("OldValue")) args["oldValue"] = ObjectToParam(_oldValue);
            if (IsPropDirty("NewValue")) args["newValue"] = ObjectToParam(_newValue);
            if (IsPropDirty("Column")) args["column"] = ObjectToParam(_column);
            if (IsPropDirty("Owner")) args["owner"] = ObjectToParam(_owner);
            // Booleans go out as lowercase "true"/"false", matching JSON literals rather than
            // .NET's "True"/"False".
            if (IsPropDirty("IsAddRow")) args["isAddRow"] = _isAddRow.ToString().ToLower();
            if (IsPropDirty("Valid")) args["valid"] = _valid.ToString().ToLower();
        }
        #endregion

        #region FromEventJson
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while incoming values are applied; every assignment still
            // marks dirty, so values read here are serialized later.
            SuppressParentNotify = true;
            if (args.ContainsKey("rowID")) RowID = ReturnToPrimitive(args["rowID"]);
            if (args.ContainsKey("primaryKey")) PrimaryKey = ReturnToPrimitive(args["primaryKey"]);
            if (args.ContainsKey("rowKey")) RowKey = ReturnToPrimitive(args["rowKey"]);
            // Object-typed values are converted to the named types; keys missing from the
            // arguments leave current values untouched.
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
