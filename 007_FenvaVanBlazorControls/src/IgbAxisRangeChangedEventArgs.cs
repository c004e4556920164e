using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    
    public partial class IgbAxisRangeChangedEventArgs : BaseRendererElement
    {

        /// <summary>
        /// Returns the control type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AxisRangeChangedEventArgs";
            }
        }

        /// <summary>
        /// Old and new bounds of the axis range; each stays 0 until it is assigned or read from
        /// event arguments.
        /// </summary>
        private double _oldMinimumValue;
        private double _minimumValue;
        private double _oldMaximumValue;
        private double _maximumValue;

        [Parameter]
        public double OldMinimumValue {
            get
            {
                return _oldMinimumValue;
            }
            set
            {
                // The first assignment marks a bound dirty even when it equals the field. A
                // minimum of 0 therefore still counts as set and is serialized.
                if (_oldMinimumValue != value || !this.IsPropDirty("OldMinimumValue")) { 
                    this.MarkPropDirty("OldMinimumValue");
                }
                _oldMinimumValue = value;
            }
        }

        [Parameter]
        public double MinimumValue {
            get
            {
                return _minimumValue;
            }
            set
            {
                if (_minimumValue != value || !this.IsPropDirty("MinimumValue")) { 
                    this.MarkPropDirty("MinimumValue");
                }
                _minimumValue = value;
            }
        }

        [Parameter]
        public double OldMaximumValue {
            get
            {
                return _oldMaximumValue;
            }
            set
            {
                if (_oldMaximumValue != value || !this.IsPropDirty("OldMaximumValue")) { 
                    this.MarkPropDirty("OldMaximumValue");
                }
                _oldMaximumValue = value;
            }
        }

        [Parameter]
        public double MaximumValue {
            get
            {
                return _maximumValue;
            }
            set
            {
                if (_maximumValue != value || !this.IsPropDirty("MaximumValue")) { 
                    this.MarkPropDirty("MaximumValue");
                }
                _maximumValue = value;
            }
        }

        /// <summary>
        /// Finds the descendant with the specified name.
        /// </summary>
        /// <param name="name">A string containing the descendant name.</param>
        /// <returns>An object representing the descendant.</returns>
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
            {
                return ret;
            }
            object item0 = null;
            if (item0 != null) 
            {
                return item0;
            }
            return null;
        }

        /// <summary>
        /// Each bound is written only when dirty, so a bound that was never assigned does not
        /// appear in the output.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("OldMinimumValue")) { 
                ser.AddNumberProp("oldMinimumValue", _oldMinimumValue);
            }
            if (this.IsPropDirty("MinimumValue")) { 
                ser.AddNumberProp("minimumValue", _minimumValue);
            }
            if (this.IsPropDirty("OldMaximumValue")) { 
                ser.AddNumberProp("oldMaximumValue", _oldMaximumValue);
            }
            if (this.IsPropDirty("MaximumValue")) { 
                ser.AddNumberProp("maximumValue", _maximumValue);
            }
        }

        /// <summary>
        /// Only dirty bounds are copied into args. They are text in the invariant culture, so 1.5
        /// stays "1.5" whatever the current culture.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("OldMinimumValue")) { 
                args["oldMinimumValue"] = _oldMinimumValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (this.IsPropDirty("MinimumValue")) { 
                args["minimumValue"] = _minimumValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (this.IsPropDirty("OldMaximumValue")) { 
                args["oldMaximumValue"] = _oldMaximumValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (this.IsPropDirty("MaximumValue")) { 
                args["maximumValue"] = _maximumValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A key that args does not contain leaves the matching bound unchanged.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while the setters below run and is turned back on after
            // the last one.
            this.SuppressParentNotify = true;
            // Present keys go through the setters, so each bound read here becomes dirty and is
            // written again on the next serialization.
            if (args.ContainsKey("oldMinimumValue")) {
                this.OldMinimumValue = ReturnToDouble(args["oldMinimumValue"]);
            }
            if (args.ContainsKey("minimumValue")) {
                this.MinimumValue = ReturnToDouble(args["minimumValue"]);
            }
            if (args.ContainsKey("oldMaximumValue")) {
                this.OldMaximumValue = ReturnToDouble(args["oldMaximumValue"]);
            }
            if (args.ContainsKey("maximumValue")) {
                this.MaximumValue = ReturnToDouble(args["maximumValue"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
