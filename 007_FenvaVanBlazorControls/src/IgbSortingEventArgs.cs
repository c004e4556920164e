using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments whose only payload is Detail. Detail is filled from the browser's event data
    /// and sent back when dirty.
    /// </summary>
    public class IgbSortingEventArgs : BaseRendererElement
    {
        private IgbSortingEventArgsDetail _detail;

        public override string Type => "WebSortingEventArgs";

        public IgbSortingEventArgs()
        {
        }

        [Parameter]
        public IgbSortingEventArgsDetail Detail
        {
            get => _detail;
            // Marks dirty on every assignment, even when the same instance is assigned again. The
            // old child is detached before the new one is attached.
            set
            {
                MarkPropDirty("Detail");
                if (_detail != null)
                {
                    DetachChild(_detail);
                }

                if (value != null)
                {
                    AttachChild(value);
                }

                _detail = value;
            }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Values applied from the browser must not notify the parent, so notification stays
            // off until the last key is handled.
            base.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // A missing key leaves Detail unchanged.
                Detail = (IgbSortingEventArgsDetail)ConvertReturnValue(args["detail"], "SortingEventArgsDetail", true);
            }

            base.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
