using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Row data detail built on IgbBaseEventArgsDetail. Base fields are handled first in every
    /// override, then this type's four fields.
    /// </summary>
    public  class IgbRowDataEventArgsDetail: IgbBaseEventArgsDetail
    {
        object _data;
        object _rowData;
        object _primaryKey;
        object _rowKey;
        private static bool _marshalByValue = true;

        public override string Type
        {
            get { return "WebRowDataEventArgsDetail"; }
        }
        public IgbRowDataEventArgsDetail()
        {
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
                // For object-typed properties, != compares references, so a newly boxed equal
                // value still marks the property dirty.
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
                // RowData and Data are separate fields, and setting one never updates the other.
                // The same holds for RowKey and PrimaryKey.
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
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                // Only dirty fields are written. The object-typed values are written as
                // primitives.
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
                // Only dirty fields go into the event args. Values read through FromEventJson are
                // dirty and are sent back.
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
            // Every assignment below runs while SuppressParentNotify is true. Keys missing from
            // args leave the matching property untouched.
            SuppressParentNotify = true;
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
