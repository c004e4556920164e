using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data that wraps a single IgbGridCellEventArgsDetail child, which holds the cell.
    /// </summary>
    public class IgbGridCellEventArgs : BaseRendererElement
    {

        private IgbGridCellEventArgsDetail _detail;

        [Parameter]
        public IgbGridCellEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Marks dirty on every assignment. The previous detail is detached before the new
                // one is attached, and null only detaches.
                this.MarkPropDirty("Detail");
                if (this._detail != null)
                {
                    this.DetachChild(this._detail);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._detail = value;
            }
        }





        public override string Type
        {
            get
            {
                return "WebGridCellEventArgs";
            }
        }

        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        public IgbGridCellEventArgs() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) {
                ser.AddSerializableProp("detail", _detail);
            }

        }


        private static bool _marshalByValue = true;
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                args["detail"] = this.ObjectToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // Without a "detail" key, the current detail is kept.
            if (args.ContainsKey("detail"))
            {
                {
                    // The cast throws InvalidCastException if the conversion yields another type.
                    // A null result stays null.
                    this.Detail = (IgbGridCellEventArgsDetail)this.ConvertReturnValue(args["detail"], "GridCellEventArgsDetail", true);
                };
            }
            SuppressParentNotify = false;
        }
    }
}
