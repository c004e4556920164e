using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbStochRSIIndicator : IgbStrategyBasedIndicator
    {
        public override string Type
        {
            get { return "StochRSIIndicator"; }
        }
        protected override void EnsureModulesLoaded()
        {
            // The module is registered once per runtime; the request flag is checked first, so
            // repeat calls skip loading.
            if (!IgbStochRSIIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbStochRSIIndicatorModule.Register(IgBlazor);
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
                // The first assignment always marks the property dirty, even when equal, so an
                // explicit 0 is still sent.
                if (_period != value || !IsPropDirty("Period"))
                {
                    MarkPropDirty("Period");
                }
                _period = value;
            }
        }
        /// <inheritdoc />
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
            // Only dirty properties are written, so a Period that was never set is never sent.
            if (IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", _period);
            }
        }
    }
}
