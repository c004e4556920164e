using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Json;
using System.Dynamic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data wrapping a single IgbPivotValueDetail, which is held as an attached child.
    /// </summary>
    public  class IgbPivotValueEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebPivotValueEventArgs";
            }
        }


        private IgbPivotValueDetail _detail ;


        public IgbPivotValueEventArgs() : base()
        {

        }


        
        /// <summary>
        /// Gets or sets the detail.
        /// </summary>
        [Parameter]
        public IgbPivotValueDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Always marked dirty. The previous detail is detached before the new one is
                // attached, so assigning the same instance detaches and reattaches it. Null only
                // detaches.
                MarkPropDirty("Detail");
                if (this._detail != null)
                {
                    this.DetachChild((BaseRendererElement)this._detail);
                }
                if (value != null)
                {
                    this.AttachChild((BaseRendererElement)value);
                }
                this._detail = value;
            }
        }


        public override object FindByName(string name)
        {
            object o = base.FindByName(name);
            if (o != null)
                return o;

            return null;
            
        }

        private static bool _marshalByValue = true;

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if ( this.IsPropDirty("Detail")) {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Detail")) {
                args["detail"] = ObjectToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed only while the detail is assigned. A missing
            // "detail" key leaves Detail unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) {
                this.Detail = (IgbPivotValueDetail)ConvertReturnValue(args["detail"], "PivotValueDetail", true);
            }
            SuppressParentNotify = false;
        }

    }
}
