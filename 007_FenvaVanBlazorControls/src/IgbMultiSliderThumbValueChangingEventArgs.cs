using System;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments for a thumb's value change: the new value and the thumb it applies to.
    /// </summary>
    public class IgbMultiSliderThumbValueChangingEventArgs : BaseRendererElement
    {
        private double _value;
        private IgbMultiSliderThumb _thumb;

        public override string Type { get { return "MultiSliderThumbValueChangingEventArgs"; } }

        public IgbMultiSliderThumbValueChangingEventArgs() : base()
        {
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double Value
        {
            get { return _value; }

            set
            {
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public IgbMultiSliderThumb Thumb
        {
            get { return _thumb; }

            set
            {
                // Thumb is marked dirty on every assignment. The previous thumb is detached before
                // the new one is attached, and null only detaches.
                MarkPropDirty("Thumb");
                if (_thumb != null)
                {
                    DetachChild(_thumb);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _thumb = value;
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
            if (IsPropDirty("Thumb")) { ser.AddSerializableProp("thumb", _thumb); }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // The value is sent as an invariant-culture string, and the thumb as a converted
            // parameter object.
            if (IsPropDirty("Value")) { args["value"] = _value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            if (IsPropDirty("Thumb")) { args["thumb"] = ObjectToParam(_thumb); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while incoming values go through the setters.
            SuppressParentNotify = true;

            if (args.ContainsKey("value")) { Value = ReturnToDouble(args["value"]); }
            // The incoming thumb is converted as a child element of type "MultiSliderThumb" and is
            // then attached by the Thumb setter.
            if (args.ContainsKey("thumb")) { Thumb = (IgbMultiSliderThumb)ConvertReturnValue(args["thumb"], "MultiSliderThumb", childElement: true); }

            SuppressParentNotify = false;
        }
    }
}
