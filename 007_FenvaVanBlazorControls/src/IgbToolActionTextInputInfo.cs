using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info record carrying a Value, serialized and carried through event JSON.
    /// </summary>
    public class IgbToolActionTextInputInfo : IgbToolActionInfo {
        private static bool _marshalByValue = true;
        private string _value;

        public override string Type { get { return "ToolActionTextInputInfo";} }
        public IgbToolActionTextInputInfo() {
            _value = null;
        }


        [Parameter]
        public string Value {
            get { return _value; }
            set {
                // Dirty on a change or on the first assignment, even of null.
                if (_value != value || !IsPropDirty("Value")) {
                    MarkPropDirty("Value");
                }
                _value = value;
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
            if (IsPropDirty("Value")) {
                ser.AddStringProp("value", _value);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("Value")) {
                // Passed through as is; null stays null.
                args["value"] = _value; 
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Suppression covers only the Value assignment; base.FromEventJson runs before it. A
            // missing "value" key leaves Value unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("value")) { 
                Value = ReturnToString(args["value"]);
            }
            SuppressParentNotify = false;
        }

    }

}
