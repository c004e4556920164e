namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;


    /// <summary>
    /// Data context for one pie slice. It adds the slice's percent value and whether it is the
    /// others slice.
    /// </summary>
    public class IgbPieSliceDataContext : IgbDataContext
    {
        private double _percentValue;
        private bool _isOthersSlice;
        public override string Type { get { return "PieSliceDataContext"; } }



        public IgbPieSliceDataContext() { }

        [Parameter]
        public double PercentValue
        {
            get { return _percentValue; }
            // The first set marks dirty even for 0.0, so a zero percent is still serialized.
            set { if (_percentValue != value || !IsPropDirty("PercentValue")) { MarkPropDirty("PercentValue"); } _percentValue = value; }
        }


        [Parameter]
        public bool IsOthersSlice
        {
            get { return _isOthersSlice; }
            set { if (_isOthersSlice != value || !IsPropDirty("IsOthersSlice")) { MarkPropDirty("IsOthersSlice"); } _isOthersSlice = value; }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        /// <summary>
        /// Base properties go first; each slice field follows only while dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("PercentValue"))
            {
                ser.AddNumberProp("percentValue", _percentValue);
            }

            if (IsPropDirty("IsOthersSlice"))
            {
                ser.AddBooleanProp("isOthersSlice", _isOthersSlice);
            }

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("PercentValue"))
            {
                // Event values are sent as strings. The boolean below is lowercased, so True goes
                // out as "true".
                args["percentValue"] = _percentValue.ToString();
            }

            if (IsPropDirty("IsOthersSlice"))
            {
                args["isOthersSlice"] = _isOthersSlice.ToString().ToLower();
            }

        }
        /// <summary>
        /// Only the keys present are applied, and missing ones keep their values. Parent
        /// notification is suppressed until both setters have run.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            this.SuppressParentNotify = true;
            if(args.ContainsKey("percentValue") ) {
                PercentValue = ReturnToDouble(args["percentValue"]);
             }
            if(args.ContainsKey("isOthersSlice") ) {
                IsOthersSlice = ReturnToBoolean(args["isOthersSlice"]);
             }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
