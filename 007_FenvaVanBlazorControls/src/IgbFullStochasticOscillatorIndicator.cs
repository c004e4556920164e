using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Full stochastic oscillator settings. Each period is sent only after it has been assigned.
    /// </summary>
    public class IgbFullStochasticOscillatorIndicator : IgbStrategyBasedIndicator
    {
        private int _period;

        private int _smoothingPeriod;

        private int _triggerPeriod;

        public override string Type { get { return "FullStochasticOscillatorIndicator"; } }

        protected override void EnsureModulesLoaded()
        {
            // Registers the module only if no load was requested yet, so repeated calls do not
            // load it again.
            if (!IgbFullStochasticOscillatorIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbFullStochasticOscillatorIndicatorModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Inits a new instance of the <see cref="IgbFullStochasticOscillatorIndicator"/> class.
        /// </summary>        
        public IgbFullStochasticOscillatorIndicator()
        {

        }

        [Parameter]
        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                // The periods default to 0 and are not serialized until assigned. An explicit 0 is
                // still marked on first assignment.
                if ((this._period != value || !this.IsPropDirty("Period")))
                {
                    this.MarkPropDirty("Period");
                }

                this._period = value;
            }
        }

        [Parameter]
        public int SmoothingPeriod
        {
            get
            {
                return this._smoothingPeriod;
            }
            set
            {
                if ((this._smoothingPeriod != value || !this.IsPropDirty("SmoothingPeriod")))
                {
                    this.MarkPropDirty("SmoothingPeriod");
                }

                this._smoothingPeriod = value;
            }
        }

        [Parameter]
        public int TriggerPeriod
        {
            get
            {
                return this._triggerPeriod;
            }
            set
            {
                if ((this._triggerPeriod != value || !this.IsPropDirty("TriggerPeriod")))
                {
                    this.MarkPropDirty("TriggerPeriod");
                }

                this._triggerPeriod = value;
            }
        }

        /// <summary>
        /// Overrides base method to set on any properties/events/collections that we have defined.
        /// </summary>
        /// <returns>Returns the first object that it finds with the corresponding id.</returns>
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
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Int periods are written with AddNumberProp, e.g. 14 is sent as 14. Unassigned
            // periods are left out.
            if (this.IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", this._period);
            }

            if (this.IsPropDirty("SmoothingPeriod"))
            {
                ser.AddNumberProp("smoothingPeriod", this._smoothingPeriod);
            }

            if (this.IsPropDirty("TriggerPeriod"))
            {
                ser.AddNumberProp("triggerPeriod", this._triggerPeriod);
            }
        }
    }

}
