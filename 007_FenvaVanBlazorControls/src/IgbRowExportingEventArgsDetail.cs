using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Web;

using IgbContent = Microsoft.AspNetCore.Components.RenderFragment;
#nullable enable
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Row-export details: the row's data, its index and a Cancel flag. Each is sent only after it
    /// has been assigned.
    /// </summary>
    public class IgbRowExportingEventArgsDetail:IgbBaseEventArgsDetail
    {
        private object _rowData;
        private double _rowIndex;
        private bool _cancel;
        [Parameter]
        public object RowData
        {
            get {return _rowData;}
            set { 
                    // The check compares object references. The first assignment always marks the
                    // property dirty, even for a value equal to the current one.
                    if(_rowData != value || !IsPropDirty("RowData"))
                    {
                        MarkPropDirty("RowData");
                    }
                _rowData = value;
            }
        }
        [Parameter]
        public double RowIndex
        {
            get {return _rowIndex;}
            set { 
                    // Plain != on a double: NaN never equals itself, so assigning NaN marks the
                    // property dirty every time.
                    if(_rowIndex != value || !IsPropDirty("RowIndex"))
                    {
                        MarkPropDirty("RowIndex");
                    }
                _rowIndex = value;
            }
        }
        [Parameter]
        public bool Cancel
        {
            get {return _cancel;}
            set { 
                    if(_cancel != value || !IsPropDirty("Cancel"))
                    {
                        MarkPropDirty("Cancel");
                    }
                _cancel = value;
            }
        }
        public override string Type => "WebRowExportingEventArgsDetail";
        public IgbRowExportingEventArgsDetail()
        {
        }
        public override object FindByName(string name)
        {
            object retval = base.FindByName(name);
            if(retval != null)
            {
                return retval;
            }
            object item = null;
                if(item is not null)
                {
                    return item;
                }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("RowData"))
            {
                ser.AddPrimitiveProp("rowData",_rowData);
            }
            if(IsPropDirty("RowIndex"))
            {
                // Serialization keeps the index numeric. Only the event message carries it as
                // text.
                ser.AddNumberProp("rowIndex",_rowIndex);
            }
            if(IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel",_cancel);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.ToEventJson(control,args);
            if(IsPropDirty("RowData"))
            {
                args["rowData"] = ObjectToParam(_rowData);
            }
            if(IsPropDirty("RowIndex"))
            {
                // Sent as text from ToString; for example, a RowIndex of 12 goes out as "12".
                args["rowIndex"] = _rowIndex.ToString();
            }
            if(IsPropDirty("Cancel"))
            {
                // Sent as lowercase "true" or "false" text.
                args["cancel"] = _cancel.ToString().ToLower();
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.FromEventJson(control,args);
            // Incoming values go through the setters, so each value present becomes dirty and is
            // sent again by a later ToEventJson. If "cancel" is absent, Cancel keeps its current
            // value.
            SuppressParentNotify = true;
            if(args.ContainsKey("rowData"))
            {
                RowData = ReturnToPrimitive(args["rowData"]);
            }
            if(args.ContainsKey("rowIndex"))
            {
                RowIndex = ReturnToDouble(args["rowIndex"]);
            }
            if(args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
