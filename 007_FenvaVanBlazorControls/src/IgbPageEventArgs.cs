using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments whose only payload is a Detail object holding the previous and current page.
    /// </summary>
    public class IgbPageEventArgs : BaseRendererElement
    {
        private IgbPageEventArgsDetail _detail;

        /// <inheritdoc />
        public override string Type => "WebPageEventArgs";

        /// <summary>
        /// Initializes a new instance of <see cref="IgbPageEventArgs"/>.
        /// </summary>
        public IgbPageEventArgs()
        {

        }

        /// <summary>
        /// Additional data for the event.
        /// </summary>
        [Parameter]
        public IgbPageEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Detail is marked dirty on every assignment, including the same instance or null.
                this.MarkPropDirty("Detail");
                var wasAttached = (object)this._detail != null;
                var isAttached = (object)value != null;
                // The old child is detached before the new one is attached. Reassigning the same
                // instance therefore detaches and reattaches it, and assigning null only detaches.
                if (wasAttached)
                {
                    this.DetachChild(this._detail);
                }
                if (isAttached)
                {
                    this.AttachChild(value);
                }
                this._detail = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

			return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", this._detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Detail"))
            {
                // The detail is sent as a single converted object, not as separate string fields.
                args["detail"] = this.ObjectToParam(this._detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // ConvertReturnValue builds the detail from the incoming value using the type
                // name. The setter then attaches it as a child.
                this.Detail = (IgbPageEventArgsDetail)this.ConvertReturnValue(args["detail"], "PageEventArgsDetail", true);
            }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
