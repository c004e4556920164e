using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data carrying the old and new value of a double property. Both start at 0 until
    /// assigned.
    /// </summary>
    public class IgbDoubleValueChangedEventArgs : BaseRendererElement
    {
		#pragma warning disable 1591

		#pragma warning restore 1591
        
		
        public override string Type { get { return "DoubleValueChangedEventArgs"; } }

        [Parameter]
        public double OldValue
        {
            get { return _oldValue; }
            set
            {
                // Compared with !=, so NaN never equals itself and assigning NaN always marks the
                // property. Any assignment leaves it dirty.
                if (_oldValue != value || !IsPropDirty(nameof(OldValue)))
                {
                    MarkPropDirty(nameof(OldValue));
                }
                _oldValue = value;            
            }
        }
        private double _oldValue;

        [Parameter]
        public double NewValue
        {
            get { return _newValue; }
            set
            {
                if (_newValue != value || !IsPropDirty(nameof(NewValue)))
                {
                    MarkPropDirty(nameof(NewValue));
                }
                _newValue = value;            
            }
        }
        private double _newValue;
        
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            return null;
        }
    
        private static bool _marshalByValue = true;

        #pragma warning disable 1591 // missing XML comment
        internal override void SerializeCore(RendererSerializer ser)
        {            
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(OldValue)))
                ser.AddNumberProp("oldValue", this._oldValue);
            if (IsPropDirty(nameof(NewValue)))
                ser.AddNumberProp("newValue", this._newValue);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.ToEventJson(control, args);
            // Values travel as text from double.ToString() and are parsed back with ReturnToDouble
            // in FromEventJson.
            if (IsPropDirty(nameof(OldValue)))
                args["oldValue"] = _oldValue.ToString();
            if (IsPropDirty(nameof(NewValue)))
                args["newValue"] = _newValue.ToString();
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.FromEventJson(control, args);
            // Parent notification is suppressed while incoming values go through the setters. An
            // absent key keeps the current value.
            SuppressParentNotify = true;
            if (args.ContainsKey("oldValue"))
                OldValue = ReturnToDouble(args["oldValue"]);
            if (args.ContainsKey("newValue"))
                NewValue = ReturnToDouble(args["newValue"]);
            SuppressParentNotify = false;
        }
        #pragma warning restore 1591
    }
}
