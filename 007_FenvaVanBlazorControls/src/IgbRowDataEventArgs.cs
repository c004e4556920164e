using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Row data event payload. All of its content is carried by the Detail object.
    /// </summary>
    public  class IgbRowDataEventArgs: BaseRendererElement
    {
        IgbRowDataEventArgsDetail _detail;
        private static bool _marshalByValue = true;

        public override string Type
        {
            get { return "WebRowDataEventArgs"; }
        }
        public IgbRowDataEventArgs()
        {
        }
        [Parameter]
        public IgbRowDataEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Detail is always marked dirty and reparented. The old detail is detached first,
                // and null only detaches.
                MarkPropDirty("Detail");
                if(_detail != null)
                    DetachChild(_detail);
                if(value != null)
                    AttachChild(value);
                _detail = value;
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
                if(IsPropDirty("Detail"))
                    ser.AddSerializableProp("detail", _detail);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
                // Detail goes into the event args only if it is dirty. A Detail read from script
                // args is dirty.
                if(IsPropDirty("Detail"))
                    args["detail"] = ObjectToParam(_detail);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Detail is assigned while SuppressParentNotify is true, and the flag is cleared
            // afterwards.
            SuppressParentNotify = true;
            // If the "detail" key is missing, the current Detail is left as it is rather than
            // cleared.
            if(args.ContainsKey("detail")) 
                Detail = (IgbRowDataEventArgsDetail)ConvertReturnValue(args["detail"], "RowDataEventArgsDetail", true);
            SuppressParentNotify = false;
        }
    }
}
