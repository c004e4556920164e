using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base action info plus a numeric Value, which goes out in ToEventJson and is read back in
    /// FromEventJson.
    /// </summary>
    public   class IgbToolActionNumberInputInfo : IgbToolActionInfo
    {
    private double _value;
        public override string Type { get { return "ToolActionNumberInputInfo"; } }
        public IgbToolActionNumberInputInfo() {}

        
        [Parameter]
        public double Value 
        {
            get {
                return this._value;
            }
            set
            {
                if (this._value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                this._value = value;
            }
        }

        public override object FindByName(string name)
        {
            Object ret = base.FindByName(name);
            if (ret != null) {
                return ret;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                if (IsPropDirty("Value"))
                {
                    ser.AddNumberProp("value", _value);
                }
                    }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
                if (IsPropDirty("Value"))
                {
                    // Sent as an invariant-culture string, so 2.5 becomes "2.5" under any culture.
                    // It is read back below with ReturnToDouble.
                    args["value"] = _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                    }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Covers only this class's own assignment; the base call above has already switched
            // the flag on and off.
            SuppressParentNotify = true;
                
                if (args.ContainsKey("value"))
                {
                    // Assigned through the setter, so an incoming value is flagged dirty.
                    Value = ReturnToDouble(args["value"]);
                }
                    SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
