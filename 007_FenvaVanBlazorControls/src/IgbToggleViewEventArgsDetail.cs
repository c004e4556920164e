using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToggleViewEventArgsDetail : IgbBaseEventArgsDetail
    {
        public override string Type => "WebToggleViewEventArgsDetail";

        private string _id;


        [Parameter]
        public string Id {
            get => _id;
            set {
                // Strings are compared by value. Assigning an equal string again leaves the dirty
                // state unchanged, but the first assignment always marks Id dirty.
                if (_id != value || !IsPropDirty("Id")) {
                    MarkPropDirty("Id");
                }
                _id = value;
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
            // Base properties are written before Id, so the base detail fields come first in the
            // output.
            base.SerializeCore(ser);

            if (IsPropDirty("Id")) {
    ser.AddStringProp("id", _id);
}

        }


        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Id")) {
    args["id"] = _id;
}

        }


        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;
            // An absent "id" key leaves Id and its dirty state untouched.
            if (args.ContainsKey("id")) {
    Id = ReturnToString(args["id"]);
}
            SuppressParentNotify = false;
        }


        private static bool _marshalByValue = true;
    }
}
