using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload carrying one filter condition, held as an attached child of this payload.
    /// </summary>
    public class IgbGridFilterDialogFilterChangeEventArgs : BaseRendererElement
    {
        public override string Type => "GridFilterDialogFilterChangeEventArgs";

        IgbColumnFilterCondition _filter;

        [Parameter]
        public IgbColumnFilterCondition Filter
        {
            get
            {
                return _filter;
            }
            // Marks dirty on every assignment, even of the same instance. The old condition is
            // detached before the new one is attached, and null only clears it.
            set
            {
                this.MarkPropDirty(nameof(Filter));
                if (_filter != null)
                {
                    this.DetachChild(_filter);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _filter = value;
            }
        }  

        public IgbGridFilterDialogFilterChangeEventArgs() : base()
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
            if (IsPropDirty(nameof(Filter)))
            {
                ser.AddSerializableProp("filter", _filter);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Filter goes into args only after it has been assigned, so an untouched payload sends
            // no filter key.
            if (IsPropDirty(nameof(Filter)))
            {
                args["filter"] = ObjectToParam(_filter);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Filter as it was. The assignment goes through the setter, so
            // the converted condition is attached and marked dirty.
            if (args.ContainsKey("filter"))
            {
                Filter = (IgbColumnFilterCondition)ConvertReturnValue(args["filter"], "ColumnFilterCondition", true);
            }
            SuppressParentNotify = false;
        }
    }
}
