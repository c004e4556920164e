using System;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments carrying a single numeric value for the YValueChanging event.
    /// </summary>
    public class IgbMultiSliderYValueChangingEventArgs : BaseRendererElement
    {
        private double _value;

        public override string Type { get { return "MultiSliderYValueChangingEventArgs"; } }

        public IgbMultiSliderYValueChangingEventArgs() : base()
        {
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double Value
        {
            get { return _value; }

            set
            {
                // A first assignment is marked dirty even when it equals the default 0.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Value")) { ser.AddNumberProp("value", _value); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // Sent as a string formatted with the invariant culture.
            if (IsPropDirty("Value")) { args["value"] = _value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while the incoming value is applied.
            SuppressParentNotify = true;

            if (args.ContainsKey("value")) { Value = ReturnToDouble(args["value"]); }

            SuppressParentNotify = false;
        }
    }
}
