using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToggleViewCancelableEventArgsDetail : BaseRendererElement
    {
        public override string Type => "WebToggleViewCancelableEventArgsDetail";

        private string _id;


        [Parameter]
        public string Id {
            get => _id;
            set {
                // Id is marked dirty when the value changes or on the first assignment. Assigning
                // null to a new instance therefore still marks Id dirty.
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


        /// <summary>Calls method setNativeElement</summary>
        public async Task SetNativeElementAsync(object element) {
            // The argument and type-hint arrays are positional: "Json" describes how the first
            // argument is sent.
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element)}, new string[] { "Json"}, null);
        }


        /// <summary>Calls method setNativeElement</summary>
        public void SetNativeElement(object element) {
            // This is the synchronous counterpart of SetNativeElementAsync. Both must send the
            // same method name and type hints.
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element)}, new string[] { "Json"}, null);
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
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
            if (args.ContainsKey("id")) {
    // After this setter runs, Id is always dirty, so a received value is serialized again on the
    // next pass.
    Id = ReturnToString(args["id"]);
}
            SuppressParentNotify = false;
        }


        private static bool _marshalByValue = true;
    }
}
