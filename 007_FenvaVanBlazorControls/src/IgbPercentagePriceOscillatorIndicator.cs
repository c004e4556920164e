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
    /// Strategy-based indicator with a short and a long period. Only dirty periods are serialized.
    /// </summary>
    public class IgbPercentagePriceOscillatorIndicator : IgbStrategyBasedIndicator
    {
        private int _shortPeriod;
        private int _longPeriod;
        public override string Type { get { return "PercentagePriceOscillatorIndicator"; } }

        /// <summary>
        /// Requests this indicator's module once per runtime; later instances see the request and
        /// skip registering.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPercentagePriceOscillatorIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbPercentagePriceOscillatorIndicatorModule.Register(this.IgBlazor);
            }
        }

        public IgbPercentagePriceOscillatorIndicator() { }

        [Parameter]
        public int ShortPeriod
        {
            get { return _shortPeriod; }
            // Marks dirty on change or on the first set, so ShortPeriod = 0 on a new instance is
            // still sent as shortPeriod: 0.
            set { if (_shortPeriod != value || !IsPropDirty("ShortPeriod")) { MarkPropDirty("ShortPeriod"); } _shortPeriod = value; }
        }


        [Parameter]
        public int LongPeriod
        {
            get { return _longPeriod; }
            set { if (_longPeriod != value || !IsPropDirty("LongPeriod")) { MarkPropDirty("LongPeriod"); } _longPeriod = value; }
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
        /// Base properties are written first, then each dirty period as a number.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ShortPeriod"))
            {
                ser.AddNumberProp("shortPeriod", _shortPeriod);
            }

            if (IsPropDirty("LongPeriod"))
            {
                ser.AddNumberProp("longPeriod", _longPeriod);
            }

        }

    }
}
