using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbExporterEventArgs : BaseRendererElement
    {
        private static bool _marshalByValue = true;
        public override string Type
        {
            get
            {
                return "WebExporterEventArgs"; 
            }
        }
        private IgbExporterEventArgsDetail _detail;
        [Parameter]
        public IgbExporterEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                this.MarkPropDirty("Detail");
                if (_detail != null) this.DetachChild(_detail);
                if (value != null) this.AttachChild(value);
                _detail = value;
            }
        }
        public override object FindByName(string name)
        {
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Detail")) ser.AddSerializableProp("detail", this._detail);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Detail")) args["detail"] = this.ObjectToParam(this._detail);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail")) this.Detail = (IgbExporterEventArgsDetail)this.ConvertReturnValue(args["detail"], "ExporterEventArgsDetail", true);
            this.SuppressParentNotify = false;
        }
    }
}
