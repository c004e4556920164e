using System;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbFastStochasticOscillatorIndicator : IgbStrategyBasedIndicator
    {
        private static bool _marshalByValue = true;
        public override string Type
        {
            get
            {
                return "FastStochasticOscillatorIndicator"; 
            }
        }
        /// <summary>
        /// The indicator's module is registered only if no load has yet been requested for this
        /// runtime. This avoids registering it again for every instance.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbFastStochasticOscillatorIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbFastStochasticOscillatorIndicatorModule.Register(this.IgBlazor);
            }
        }
        private int _period;
        [Parameter]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                // A first explicit Period assignment is marked dirty even if it is 0.
                if (_period != value || !IsPropDirty("Period"))
                {
                    this.MarkPropDirty("Period");
                }
                _period = value;
            }
        }
        public override object FindByName(string name)
        {
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Period is sent as a number with no range check here. Zero or negative values pass
            // through unchanged.
            if (this.IsPropDirty("Period")) ser.AddNumberProp("period", this._period);
        }
    }
}
