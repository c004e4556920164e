using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToolActionButtonInfo : IgbToolActionInfo
    {
        private ToolActionButtonInfoDisplayType _displayType;
        public override string Type => "ToolActionButtonInfo";


        [Parameter]
        public ToolActionButtonInfoDisplayType DisplayType {
            get => _displayType;
            set {
                // This is true on the first assignment even if the value equals the default, so an
                // explicitly set default is still serialized.
                if (_displayType != value || !IsPropDirty("DisplayType")) {
                    MarkPropDirty("DisplayType");
                }
                _displayType = value;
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

            if (IsPropDirty("DisplayType")) {
    ser.AddEnumProp("displayType", _displayType);
}

        }


        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("DisplayType")) {
    // The value is sent as a string by EnumToString and read back by StringToEnum, so enum member
    // names must match on both sides.
    args["displayType"] = EnumToString(_displayType);
}

        }


        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Notification is suppressed only while the payload is applied. The setter still marks
            // DisplayType dirty.
            SuppressParentNotify = true;
            if (args.ContainsKey("displayType")) {
    DisplayType = StringToEnum<ToolActionButtonInfoDisplayType>(args["displayType"]);
}
            SuppressParentNotify = false;
        }


        private static bool _marshalByValue = true;
    }
}
