using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
namespace FenvaVan.Blazor.Controls
{
    public class IgbZoomSliderResolvingAxisValueEventArgs : BaseRendererElement
    {
        #region Property declarations
        double _position;
        string _valueRef;
        object _value;
		string _valueScript;
        #endregion // Property declarations

        #region Properties

        public override string Type => "ZoomSliderResolvingAxisValueEventArgs";

        #region Position

        [Parameter]
        public double Position
        {
            get { return _position; }
            // Marks dirty even for an unchanged value when not yet dirty, so a first assignment is
            // always serialized; only dirty properties reach the payload.
            set { if (_position != value || !IsPropDirty("Position")) { MarkPropDirty("Position"); } _position = value; }
        }
        #endregion // Position

        #region Value

        [Parameter]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                var oldValue = _value;

                // The dirty check and the callback both use the key "Value", and the callback
                // records the reference name in ValueRef.
                if (oldValue != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _value = value;
                        OnRefChanged("Value", oldValue, value, false, false, (refName, old, newValue) =>
                        {
                            _valueRef = refName;
                            MarkPropDirty("ValueRef");
                        });
                }
            }
        }

		[Parameter]
        public string ValueScript
        {
            get
            {
                return _valueScript;
            }
            set
            {
                var oldValue = _valueScript;

                if (oldValue != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _valueScript = value;
                        OnRefChanged("Value", oldValue, value, true, false, (refName, old, newValue) =>
                        {
                            _valueRef = refName;
                            MarkPropDirty("ValueRef");
                        });
                }
            }
        }

        #endregion // Value

        #endregion // Properties

        #region Methods

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            object obj = null;
            if (obj != null)
                return obj;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // A Position never assigned stays out of the serialized output.
            if (IsPropDirty("Position"))
                ser.AddNumberProp("position", _position);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if(IsPropDirty("Position"))
                args["position"] = _position.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if(IsPropDirty("Value"))
                args["value"] = ObjectToParam(_value);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Both setters run while parent notification is suppressed, so values arriving from
            // the browser do not notify the parent. The assignments must stay between these two
            // lines.
            SuppressParentNotify = true;
            // A key missing from args leaves that property and its dirty flag as they were.
            if (args.ContainsKey("position"))
                Position = ReturnToDouble(args["position"]);
            if(args.ContainsKey("value"))
                Value = ConvertReturnValue(args["value"], null, false);
            SuppressParentNotify = false;
        }

        #endregion // Methods
}
}
