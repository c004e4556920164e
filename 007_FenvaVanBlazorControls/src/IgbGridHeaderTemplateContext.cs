using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Header template context whose Implicit value is held as an attached child.
    /// </summary>
    public class IgbGridHeaderTemplateContext : BaseRendererElement
    {
        public override string Type => "WebGridHeaderTemplateContext";

        IgbHeaderType _implicit;
        static bool _marshalByValue = true;

        [Parameter]
        public IgbHeaderType Implicit
        {
            get
            {
                return _implicit;
            }
            // Marks dirty on every assignment, even of the same instance. The old value is
            // detached first, and null clears it without attaching anything.
            set
            {
                this.MarkPropDirty(nameof(Implicit));
                if (_implicit != null)
                {
                    this.DetachChild(_implicit);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _implicit = value;
            }
        }

        public IgbGridHeaderTemplateContext() : base()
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
            if (IsPropDirty(nameof(Implicit)))
            {
                ser.AddSerializableProp("implicit", _implicit);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Implicit goes into args only after it has been assigned, so an untouched context
            // sends no implicit key.
            if (IsPropDirty(nameof(Implicit)))
            {
                args["implicit"] = ObjectToParam(_implicit);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Implicit as it was. The setter attaches the converted value and
            // marks it dirty.
            if (args.ContainsKey("implicit"))
            {
                Implicit = (IgbHeaderType)ConvertReturnValue(args["implicit"], "HeaderType", true);
            }
            SuppressParentNotify = false;
        }
    }
}
