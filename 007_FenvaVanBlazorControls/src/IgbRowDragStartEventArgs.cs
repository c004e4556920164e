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
    /// Wrapper for the drag-start event. It carries one detail object and owns it as a child.
    /// </summary>
    public class IgbRowDragStartEventArgs:BaseRendererElement
    {
        private IgbRowDragStartEventArgsDetail _detail;
        [Parameter]
        public IgbRowDragStartEventArgsDetail Detail
        {
            get {return _detail;}
            set { 
                // Marked dirty on every assignment, including when the same instance is assigned
                // again. The previous detail is detached before the new one is attached.
                MarkPropDirty("Detail");
                if(_detail != null)
                {
                    DetachChild(_detail);
                }
                if(value != null)
                {
                    AttachChild(value);
                }
                _detail = value;
            }
        }
        public override string Type => "WebRowDragStartEventArgs";
        public IgbRowDragStartEventArgs()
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
            if(IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail",_detail);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.ToEventJson(control,args);
            if(IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control,Dictionary<string, object> args)
        {
            base.FromEventJson(control,args);
            // The setter runs while SuppressParentNotify is set. Assigning through Detail marks it
            // dirty, so a detail read from a message is written out again on the next
            // serialization. A missing "detail" key keeps the current detail.
            SuppressParentNotify = true;
            if(args.ContainsKey("detail"))
            {
                Detail = (IgbRowDragStartEventArgsDetail)ConvertReturnValue(args["detail"],"RowDragStartEventArgsDetail",true);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
