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
    /// Drag-end details. A property becomes dirty once it is assigned, and only dirty properties
    /// are written out, so a property that was never set is left out of both the serialized form
    /// and the event message.
    /// </summary>
    public class IgbRowDragEndEventArgsDetail:IgbBaseEventArgsDetail
    {
        private object _dragDirective;
        private IgbRowType _dragData;
        private bool _animation;
        [Parameter]
        public object DragDirective
        {
            get {return _dragDirective;}
            set { 
                    // The first assignment always marks the property dirty, even when the value
                    // equals the default. Later assignments mark it only on change. The check
                    // compares object references, so an equal value in a new box still counts as a
                    // change.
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
                // Always marked dirty, even when the same instance is assigned again. The old row
                // is detached before the new one is attached, and assigning null only detaches.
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
        public bool Animation
        {
            get {return _animation;}
            set { 
                    if(_animation != value || !IsPropDirty("Animation"))
                    {
                        MarkPropDirty("Animation");
                    }
                _animation = value;
            }
        }
        public override string Type => "WebRowDragEndEventArgsDetail";
        public IgbRowDragEndEventArgsDetail()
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
            if(IsPropDirty("DragDirective"))
            {
                ser.AddPrimitiveProp("dragDirective",_dragDirective);
            }
            if(IsPropDirty("DragData"))
            {
                ser.AddSerializableProp("dragData",_dragData);
            }
            if(IsPropDirty("Animation"))
            {
                ser.AddBooleanProp("animation",_animation);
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
            if(IsPropDirty("Animation"))
            {
                // Booleans go out as lowercase text, "true" or "false", not as "True" or "False".
                args["animation"] = _animation.ToString().ToLower();
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.FromEventJson(control,args);
            SuppressParentNotify = true;
            if(args.ContainsKey("dragDirective"))
            {
                DragDirective = ReturnToPrimitive(args["dragDirective"]);
            }
            if(args.ContainsKey("dragData"))
            {
                DragData = (IgbRowType)ConvertReturnValue(args["dragData"],"RowType",true);
            }
            if(args.ContainsKey("animation"))
            {
                Animation = ReturnToBoolean(args["animation"]);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
