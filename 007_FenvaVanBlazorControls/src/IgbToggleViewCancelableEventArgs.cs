using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToggleViewCancelableEventArgs : BaseRendererElement
    {
        public override string Type => "WebToggleViewCancelableEventArgs";

        private IgbToggleViewCancelableEventArgsDetail _detail;


        [Parameter]
        public IgbToggleViewCancelableEventArgsDetail Detail {
            get => _detail;
            set {
                // Detail is marked dirty on every assignment, even of the same instance or of
                // null, so it is always sent again after being set.
                MarkPropDirty("Detail");
                // The old detail is detached before the new one is attached, so assigning the
                // current instance detaches it and attaches it again.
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

            // Incoming values are applied with parent notification suppressed, and the flag is
            // cleared once the payload is applied.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) {
    Detail = (IgbToggleViewCancelableEventArgsDetail)ConvertReturnValue(args["detail"], "ToggleViewCancelableEventArgsDetail", true);
}
            SuppressParentNotify = false;
        }


        private static bool _marshalByValue = true;
    }
}
