using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments raised when grouping finishes; the payload is the Detail child.
    /// </summary>
    public class IgbGroupingDoneEventArgs : BaseRendererElement
    {
        private IgbGroupingDoneEventArgsDetail _detail;
        
        public override string Type {
            get { return "WebGroupingDoneEventArgs"; }
        }

        public IgbGroupingDoneEventArgs() {}

        [Parameter]
        public IgbGroupingDoneEventArgsDetail Detail {
            get
            {
                return this._detail;
            }
            set
            {
                // Marks dirty on every assignment, even with the same instance. The old child is
                // detached before the new one is attached, so reassigning the same object detaches
                // and reattaches it; null only detaches.
                this.MarkPropDirty("Detail");
                if (_detail != null)
                {
                    DetachChild(_detail);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                this._detail = value;
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", this._detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(this._detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // The assignments below run with SuppressParentNotify set. A missing "detail" key
            // leaves Detail unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                this.Detail = (IgbGroupingDoneEventArgsDetail)ConvertReturnValue(args["detail"],
                    "GroupingDoneEventArgsDetail", true);
            }
            
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
