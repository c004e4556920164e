using System;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments for resolving a thumb's tooltip. They carry the position and the value shown
    /// for it, and can be filled from and written to event JSON.
    /// </summary>
    public class IgbMultiSliderResolvingToolTipValueEventArgs : BaseRendererElement
    {
        private double _position;
        private string _valueRef; private object _value;
        private string _valueScript;

        public override string Type { get { return "MultiSliderResolvingToolTipValueEventArgs"; } }

        public IgbMultiSliderResolvingToolTipValueEventArgs() : base()
        {
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double Position
        {
            get { return _position; }

            set
            {
                // Marks the property dirty when the value changes, or when it was never marked, so
                // a first assignment equal to the default 0 is still serialized. The field is
                // stored either way.
                if (_position != value || !IsPropDirty("Position"))
                {
                    MarkPropDirty("Position");
                }
                _position = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public object Value
        {
            get { return _value; }

            set
            {
                // Value is an object, so != compares references and two boxed equal numbers count
                // as a change. The field is assigned only inside the check, and the callback
                // records the ref name and marks ValueRef dirty.
                object oldValue = _value;
                if (oldValue != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _value = value;
                    OnRefChanged("Value", oldValue, value, isScript: false, false, (refName, old, newValue) => { _valueRef = refName; MarkPropDirty("ValueRef"); });
                }
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        public string ValueScript
        {
            get { return _valueScript; }

            set
            {
                string oldValue = _valueScript;
                if (oldValue != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _valueScript = value;
                    OnRefChanged("Value", oldValue, value, isScript: true, false, (refName, old, newValue) => { _valueRef = refName; MarkPropDirty("ValueRef"); });
                }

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

            // Only Position goes through the serializer; Value leaves only through ToEventJson.
            if (IsPropDirty("Position")) { ser.AddNumberProp("position", _position); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // The position is formatted with the invariant culture's number format.
            if (IsPropDirty("Position")) { args["position"] = _position.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            if (IsPropDirty("Value")) { args["value"] = ObjectToParam(_value); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays off while the setters apply values that came from the
            // browser, and is turned back on afterwards.
            SuppressParentNotify = true;

            if (args.ContainsKey("position")) { Position = ReturnToDouble(args["position"]); }
            // No type name is given and this is not a child element, so the value is converted
            // without a declared type.
            if (args.ContainsKey("value")) { Value = ConvertReturnValue(args["value"], null, false); }

            SuppressParentNotify = false;
        }
    }
}
