using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info record for a radio action carrying IsChecked and Channel; both are serialized and
    /// round-trip through event JSON.
    /// </summary>
    public class IgbToolActionRadioInfo : IgbToolActionInfo {
        private static bool _marshalByValue = true;
        private bool _isChecked;
        private string _channel;

        public override string Type { get { return "ToolActionRadioInfo";} }
        public IgbToolActionRadioInfo() {
            // _channel stays at its default null.
            _isChecked = false;
        }


        [Parameter]
        public bool IsChecked {
            get { return _isChecked; }
            set {
                // Dirty on a change, or on the first assignment even of the current value.
                if (_isChecked != value || !IsPropDirty("IsChecked")) {
                    MarkPropDirty("IsChecked");
                }
                _isChecked = value;
            }
        }
        [Parameter]
        public string Channel {
            get { return _channel; }
            set {
                if (_channel != value || !IsPropDirty("Channel")) {
                    MarkPropDirty("Channel");
                }
                _channel = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("IsChecked")) {
                ser.AddBooleanProp("isChecked", _isChecked);
            }
            if (IsPropDirty("Channel")) {
                ser.AddStringProp("channel", _channel);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("IsChecked")) {
                // Written as lowercase "true" or "false"; Channel below is passed as the raw
                // string, null included.
                args["isChecked"] = _isChecked.ToString().ToLower(); 
            }
            if (IsPropDirty("Channel")) {
                args["channel"] = _channel; 
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Suppression covers only this class's assignments; base.FromEventJson runs before it.
            // Missing keys leave values unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("isChecked")) { 
                IsChecked = ReturnToBoolean(args["isChecked"]);
            }
            if (args.ContainsKey("channel")) { 
                Channel = ReturnToString(args["channel"]);
            }
            SuppressParentNotify = false;
        }

    }

}
