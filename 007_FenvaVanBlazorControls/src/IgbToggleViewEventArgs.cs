using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToggleViewEventArgs : BaseRendererElement
    {
        public override string Type => "WebToggleViewEventArgs";

        private IgbToggleViewEventArgsDetail _detail;


        /// <summary>Event detail.</summary>
        [Parameter]
        public IgbToggleViewEventArgsDetail Detail {
            get => _detail;
            set {
                // Every assignment marks Detail dirty, including null, so a cleared detail is
                // still serialized.
                MarkPropDirty("Detail");
                // The previous child is detached first, so the tree never holds two details for
                // this event.
                if (_detail != null) {
    DetachChild(_detail);
}
                if (value != null) {
    AttachChild(value);
}
                _detail = value;
            }
        }


        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }

            object listItem;
            switch (name)
            {
                default:
                    listItem = null;
                    break;
            }
            if (listItem != null)
            {
                return listItem;
            }

            return null;
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Detail")) {
    ser.AddSerializableProp("detail", _detail);
}

        }


        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Detail")) {
    args["detail"] = ObjectToParam(_detail);
}

        }


        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Values from the browser are assigned with parent notification suppressed, and it is
            // switched back on right after.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) {
    // The argument is the type name "ToggleViewEventArgsDetail", while the detail's own Type is
    // "WebToggleViewEventArgsDetail".
    Detail = (IgbToggleViewEventArgsDetail)ConvertReturnValue(args["detail"], "ToggleViewEventArgsDetail", true);
}
            SuppressParentNotify = false;
        }


        private static bool _marshalByValue = true;
    }
}
