using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

using IgbContent = Microsoft.AspNetCore.Components.RenderFragment;
#nullable enable
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Drag-start details. Unlike the drag-end detail, this class derives directly from
    /// BaseRendererElement. It adds Cancel and Owner, which are read and written the same way as
    /// the other properties.
    /// </summary>
    public class IgbRowDragStartEventArgsDetail:BaseRendererElement
    {
        private object _dragDirective;
        private IgbRowType _dragData;
        private bool _cancel;
        private object _owner;
        [Parameter]
        public object DragDirective
        {
            get {return _dragDirective;}
            set { 
                    // The check compares object references. The first assignment always marks the
                    // property dirty, and later ones only when a different instance is assigned.
                    if(_dragDirective != value || !IsPropDirty("DragDirective"))
                    {
                        MarkPropDirty("DragDirective");
                    }
                _dragDirective = value;
            }
        }
        [Parameter]
        public IgbRowType DragData
        {
            get {return _dragData;}
            set { 
                MarkPropDirty("DragData");
                if(_dragData != null)
                {
                    DetachChild(_dragData);
                }
                if(value != null)
                {
                    AttachChild(value);
                }
                _dragData = value;
            }
        }
        [Parameter]
        public bool Cancel
        {
            get {return _cancel;}
            set { 
                    // Cancel is marked dirty on its first assignment even when that value is
                    // false, so it is sent. If it is never assigned, it is not sent at all.
                    if(_cancel != value || !IsPropDirty("Cancel"))
                    {
                        MarkPropDirty("Cancel");
                    }
                _cancel = value;
            }
        }
        [Parameter]
        public object Owner
        {
            get {return _owner;}
            set { 
                    if(_owner != value || !IsPropDirty("Owner"))
                    {
                        MarkPropDirty("Owner");
                    }
                _owner = value;
            }
        }
        public override string Type => "WebRowDragStartEventArgsDetail";
        public IgbRowDragStartEventArgsDetail()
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
        /// <summary>
        /// Both overloads make the same "setNativeElement" call, with the element converted by
        /// ObjectToParam and tagged "Json". Change them together.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("DragDirective"))
            {
                ser.AddPrimitiveProp("dragDirective",_dragDirective);
            }
            if(IsPropDirty("DragData"))
            {
                ser.AddSerializableProp("dragData",_dragData);
            }
            if(IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel",_cancel);
            }
            if(IsPropDirty("Owner"))
            {
                ser.AddPrimitiveProp("owner",_owner);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.ToEventJson(control,args);
            if(IsPropDirty("DragDirective"))
            {
                args["dragDirective"] = ObjectToParam(_dragDirective);
            }
            if(IsPropDirty("DragData"))
            {
                args["dragData"] = ObjectToParam(_dragData);
            }
            if(IsPropDirty("Cancel"))
            {
                // Sent as lowercase "true" or "false" text.
                args["cancel"] = _cancel.ToString().ToLower();
            }
            if(IsPropDirty("Owner"))
            {
                args["owner"] = ObjectToParam(_owner);
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.FromEventJson(control,args);
            // Values are assigned through the properties, so every key present is marked dirty and
            // included when sent back. Keys that are absent keep their current values. The flag is
            // cleared at the end.
            SuppressParentNotify = true;
            if(args.ContainsKey("dragDirective"))
            {
                DragDirective = ReturnToPrimitive(args["dragDirective"]);
            }
            if(args.ContainsKey("dragData"))
            {
                DragData = (IgbRowType)ConvertReturnValue(args["dragData"],"RowType",true);
            }
            if(args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            if(args.ContainsKey("owner"))
            {
                Owner = ReturnToPrimitive(args["owner"]);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
