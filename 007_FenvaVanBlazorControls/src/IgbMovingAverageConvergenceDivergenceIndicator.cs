using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the IgbMovingAverageConvergenceDivergenceIndicator object.
    /// </summary>
    public class IgbMovingAverageConvergenceDivergenceIndicator : IgbStrategyBasedIndicator
    {
        private int _shortPeriod;
        private int _longPeriod;
        private int _signalPeriod;
        /// <summary>
        /// Gets the type name of the element.
        /// </summary>
        public override string Type
        {
            get { return "MovingAverageConvergenceDivergenceIndicator"; }
        }
        /// <summary>
        /// Loads all modules required for this element.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // The module is registered once per runtime. Other instances find it already requested
            // and skip the call.
            if (!IgbMovingAverageConvergenceDivergenceIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbMovingAverageConvergenceDivergenceIndicatorModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Creates a new <see cref="IgbMovingAverageConvergenceDivergenceIndicator "></see> instance.
        /// </summary>
        public IgbMovingAverageConvergenceDivergenceIndicator()
            : base()
        {
        }
        /// <summary>
        /// Gets or sets the ShortPeriod to the MovingAverageConvergenceDivergenceIndicator.
        /// </summary>
        [Parameter]
        public int ShortPeriod
        {
            get
            {
                return _shortPeriod;
            }
            set
            {
                // Same rule as the other settings: the first assignment marks the property even if
                // the value equals the default. For example, ShortPeriod = 0 on a new instance is
                // still sent.
                if (_shortPeriod != value || !IsPropDirty("ShortPeriod"))
                {
                    MarkPropDirty("ShortPeriod");
                }
                // The value is stored unchecked. Zero, negative values, or a short period longer
                // than the long one pass through unchanged.
                _shortPeriod = value;
            }
        }
        /// <summary>
        /// Gets or sets the LongPeriod to the MovingAverageConvergenceDivergenceIndicator.
        /// </summary>
        [Parameter]
        public int LongPeriod
        {
            get
            {
                return _longPeriod;
            }
            set
            {
                if (_longPeriod != value || !IsPropDirty("LongPeriod"))
                {
                    MarkPropDirty("LongPeriod");
                }
                _longPeriod = value;
            }
        }
        /// <summary>
        /// Gets or sets the SignalPeriod of the Signal line to the MovingAverageConvergenceDivergenceIndicator.
        /// </summary>
        [Parameter]
        public int SignalPeriod
        {
            get
            {
                return _signalPeriod;
            }
            set
            {
                if (_signalPeriod != value || !IsPropDirty("SignalPeriod"))
                {
                    MarkPropDirty("SignalPeriod");
                }
                _signalPeriod = value;
            }
        }
        /// <summary>
        /// Finds the child element with the given id.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }
            object result = null;
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Base properties are written first. Each period is then added as a number only if it has
        /// been assigned.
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
            if (IsPropDirty("SignalPeriod"))
            {
                ser.AddNumberProp("signalPeriod", _signalPeriod);
            }
        }
    }
}
