using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Row data event detail. It holds the row, its key and owner, plus obsolete cell and value
    /// fields that are still serialized and read back like the others.
    /// </summary>
    public  class IgbRowDataCancelableEventArgsDetail: BaseRendererElement
    {
        IgbGridCellIdentifier _cellID;
        object _oldValue;
        object _newValue;
        bool _isAddRow;
        IgbGridBaseDirective _owner;
        object _data;
        object _rowData;
        object _primaryKey;
        object _rowKey;
        private static bool _marshalByValue = true;

        public override string Type
        {
            get { return "WebRowDataCancelableEventArgsDetail"; }
        }
        public IgbRowDataCancelableEventArgsDetail()
        {
        }
        [Parameter]
        [Obsolete]
        public IgbGridCellIdentifier CellID
        {
            get
            {
                return _cellID;
            }
            set
            {
                // The assigned identifier becomes a child element. The old one is detached first,
                // and null only detaches.
                MarkPropDirty("CellID");
                if(_cellID != null)
                    DetachChild(_cellID);
                if(value != null)
                    AttachChild(value);
                _cellID = value;
            }
        }

        [Parameter]
        [Obsolete]
        public object OldValue
        {
            get
            {
                return _oldValue;
            }
            set
            {
                // For object-typed properties, != compares references. Two separately boxed 5s
                // differ, so assigning an equal value still counts as a change.
                if(_oldValue != value || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                }
                _oldValue = value;
            }
        }

        [Parameter]
        [Obsolete]
        public object NewValue
        {
            get
            {
                return _newValue;
            }
            set
            {
                if(_newValue != value || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                }
                _newValue = value;
            }
        }

        [Parameter]
        [Obsolete]
        public bool IsAddRow
        {
            get
            {
                return _isAddRow;
            }
            set
            {
                if(_isAddRow != value || !IsPropDirty("IsAddRow"))
                {
                    MarkPropDirty("IsAddRow");
                }
                _isAddRow = value;
            }
        }

        [Parameter]
        public IgbGridBaseDirective Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                // Owner is stored without AttachChild, unlike CellID, so the grid directive is not
                // made a child of this detail.
                if(_owner != value || !IsPropDirty("Owner"))
                {
                    MarkPropDirty("Owner");
                }
                _owner = value;
            }
        }

        [Parameter]
        [Obsolete("Use the `RowData` property instead.")]
        public object Data
        {
            get
            {
                return _data;
            }
            set
            {
                // Data and RowData are separate fields, and setting one never updates the other.
                // The same holds for PrimaryKey and RowKey.
                if(_data != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                }
                _data = value;
            }
        }

        [Parameter]
        public object RowData
        {
            get
            {
                return _rowData;
            }
            set
            {
                if(_rowData != value || !IsPropDirty("RowData"))
                {
                    MarkPropDirty("RowData");
                }
                _rowData = value;
            }
        }

        [Parameter]
        [Obsolete("Use the `RowKey` property instead.")]
        public object PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                if(_primaryKey != value || !IsPropDirty("PrimaryKey"))
                {
                    MarkPropDirty("PrimaryKey");
                }
                _primaryKey = value;
            }
        }

        [Parameter]
        public object RowKey
        {
            get
            {
                return _rowKey;
            }
            set
            {
                if(_rowKey != value || !IsPropDirty("RowKey"))
                {
                    MarkPropDirty("RowKey");
                }
                _rowKey = value;
            }
        }

        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if(res != null)
                return res;

            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            // The "Json" hint marks the element argument as JSON.
            await InvokeMethod("setNativeElement", new object[]{ ObjectToParam(element)}, new string[]{"Json"});
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ ObjectToParam(element)}, new string[]{"Json"});
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                // CellID and Owner are written as serializable objects. The object-typed values
                // are written as primitives.
                if(IsPropDirty("CellID"))
                    ser.AddSerializableProp("cellID", _cellID);
                if(IsPropDirty("OldValue"))
                    ser.AddPrimitiveProp("oldValue", _oldValue);
                if(IsPropDirty("NewValue"))
                    ser.AddPrimitiveProp("newValue", _newValue);
                if(IsPropDirty("IsAddRow"))
                    ser.AddBooleanProp("isAddRow", _isAddRow);
                if(IsPropDirty("Owner"))
                    ser.AddSerializableProp("owner", _owner);
                if(IsPropDirty("Data"))
                    ser.AddPrimitiveProp("data", _data);
                if(IsPropDirty("RowData"))
                    ser.AddPrimitiveProp("rowData", _rowData);
                if(IsPropDirty("PrimaryKey"))
                    ser.AddPrimitiveProp("primaryKey", _primaryKey);
                if(IsPropDirty("RowKey"))
                    ser.AddPrimitiveProp("rowKey", _rowKey);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
                if(IsPropDirty("CellID"))
                    args["cellID"] = ObjectToParam(_cellID);
                if(IsPropDirty("OldValue"))
                    args["oldValue"] = ObjectToParam(_oldValue);
                if(IsPropDirty("NewValue"))
                    args["newValue"] = ObjectToParam(_newValue);
                // IsAddRow is sent as a lowercase string, not a JSON boolean. For example,
                // true.ToString() gives "True", which becomes "true".
                if(IsPropDirty("IsAddRow"))
                    args["isAddRow"] = _isAddRow.ToString().ToLower();
                if(IsPropDirty("Owner"))
                    args["owner"] = ObjectToParam(_owner);
                if(IsPropDirty("Data"))
                    args["data"] = ObjectToParam(_data);
                if(IsPropDirty("RowData"))
                    args["rowData"] = ObjectToParam(_rowData);
                if(IsPropDirty("PrimaryKey"))
                    args["primaryKey"] = ObjectToParam(_primaryKey);
                if(IsPropDirty("RowKey"))
                    args["rowKey"] = ObjectToParam(_rowKey);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Every assignment below runs while SuppressParentNotify is true. The flag is cleared
            // at the end.
            SuppressParentNotify = true;
            // Keys missing from args leave the matching property untouched. Present keys go
            // through the setters, so every property read here ends up dirty and is sent back by
            // ToEventJson.
            if(args.ContainsKey("cellID")) 
                CellID = (IgbGridCellIdentifier)ConvertReturnValue(args["cellID"], "GridCellIdentifier", true);
            if(args.ContainsKey("oldValue")) 
                OldValue = ReturnToPrimitive(args["oldValue"]);
            if(args.ContainsKey("newValue")) 
                NewValue = ReturnToPrimitive(args["newValue"]);
            if(args.ContainsKey("isAddRow")) 
                IsAddRow = ReturnToBoolean(args["isAddRow"]);
            // Owner is converted as a "GridBaseDirective" object, not as a primitive.
            if(args.ContainsKey("owner")) 
                Owner = (IgbGridBaseDirective)ConvertReturnValue(args["owner"], "GridBaseDirective", true);
            if(args.ContainsKey("data")) 
                Data = ReturnToPrimitive(args["data"]);
            if(args.ContainsKey("rowData")) 
                RowData = ReturnToPrimitive(args["rowData"]);
            if(args.ContainsKey("primaryKey")) 
                PrimaryKey = ReturnToPrimitive(args["primaryKey"]);
            if(args.ContainsKey("rowKey")) 
                RowKey = ReturnToPrimitive(args["rowKey"]);
            SuppressParentNotify = false;
        }
    }
}
