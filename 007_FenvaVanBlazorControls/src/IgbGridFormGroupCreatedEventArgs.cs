using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload whose single Detail object is held as an attached child.
    /// </summary>
    public class IgbGridFormGroupCreatedEventArgs : BaseRendererElement
    {
        public override string Type => "WebGridFormGroupCreatedEventArgs";

        IgbGridFormGroupCreatedEventArgsDetail _detail;
        static bool _marshalByValue = true;

        [Parameter]
        public IgbGridFormGroupCreatedEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            // Marks dirty on every assignment. The previous detail is detached before the new one
            // is attached, and null only clears it.
            set
            {
                this.MarkPropDirty(nameof(Detail));
                if (_detail != null)
                {
                    this.DetachChild(_detail);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _detail = value;
            }
        }

        public IgbGridFormGroupCreatedEventArgs() : base()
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

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Detail)))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Detail goes into args only after it has been assigned, so an untouched payload sends
            // no detail key.
            if (IsPropDirty(nameof(Detail)))
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Detail as it was. The setter attaches the converted detail and
            // marks it dirty.
            if (args.ContainsKey("detail"))
            {
                Detail = (IgbGridFormGroupCreatedEventArgsDetail)ConvertReturnValue(args["detail"], "GridFormGroupCreatedEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }
    }
}
