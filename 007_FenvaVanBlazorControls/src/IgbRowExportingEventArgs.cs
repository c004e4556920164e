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
    /// Wrapper for the row-exporting event. It holds one detail object as an owned child.
    /// </summary>
    public class IgbRowExportingEventArgs:BaseRendererElement
    {
        private IgbRowExportingEventArgsDetail _detail;
        [Parameter]
        public IgbRowExportingEventArgsDetail Detail
        {
            get {return _detail;}
            set { 
                // Every assignment marks Detail dirty. Assigning the same instance again detaches
                // it and attaches it again.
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
        public override string Type => "WebRowExportingEventArgs";
        public IgbRowExportingEventArgs()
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
            // Detail is written only after it has been assigned. A wrapper created empty
            // serializes only the base properties.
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
            // The detail is replaced only when a "detail" key is present. The setter attaches the
            // converted object as a child after detaching the previous one.
            SuppressParentNotify = true;
            if(args.ContainsKey("detail"))
            {
                Detail = (IgbRowExportingEventArgsDetail)ConvertReturnValue(args["detail"],"RowExportingEventArgsDetail",true);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
