using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Detail of a form-group-created event, holding a reference to the owning grid directive.
    /// </summary>
    public class IgbGridFormGroupCreatedEventArgsDetail : BaseRendererElement
    {
        public override string Type => "WebGridFormGroupCreatedEventArgsDetail";

        IgbGridBaseDirective _owner;
        static bool _marshalByValue = true;

        [Parameter]
        public IgbGridBaseDirective Owner
        {
            get
            {
                return _owner;
            }
            // Unlike Detail in the event args, Owner is not attached as a child. It is only
            // compared and marked dirty on a change or on first assignment.
            set
            {
                if (_owner != value || !IsPropDirty(nameof(Owner)))
                {
                    MarkPropDirty(nameof(Owner));
                }
                _owner = value;
            }
        }  

        public IgbGridFormGroupCreatedEventArgsDetail() : base()
        {
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            return null;
        }

        /// <summary>
        /// The element is sent as a single "Json"-tagged argument. SetNativeElement makes the same
        /// call in blocking form.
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
            if (IsPropDirty(nameof(Owner)))
            {
                ser.AddSerializableProp("owner", _owner);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Owner goes into args only after it has been assigned.
            if (IsPropDirty(nameof(Owner)))
            {
                args["owner"] = ObjectToParam(_owner);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Owner as it was. Otherwise the converted directive goes through
            // the setter.
            if (args.ContainsKey("owner"))
            {
                Owner = (IgbGridBaseDirective)ConvertReturnValue(args["owner"], "GridBaseDirective", true);
            }
            SuppressParentNotify = false;
        }
    }
}
