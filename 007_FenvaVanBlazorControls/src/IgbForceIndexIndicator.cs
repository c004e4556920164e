namespace FenvaVan.Blazor.Controls
{
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using System;

    /// <summary>
    /// Chart indicator whose only setting of its own is Period. Everything else comes from the
    /// strategy-based base.
    /// </summary>
    public class IgbForceIndexIndicator : IgbStrategyBasedIndicator
    {
        private int _period;

        public override string Type
        {
            get { return "ForceIndexIndicator"; }
        }

        /// <summary>
        /// The ForceIndexIndicatorModule is requested once per runtime, only when no load request
        /// is recorded yet.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbForceIndexIndicatorModule.IsLoadRequested(IgBlazor))
            {
                IgbForceIndexIndicatorModule.Register(IgBlazor);
            }
        }

        public IgbForceIndexIndicator()
            : base()
        {
        }

        [Parameter]
        public int Period
        {
            get { return _period; }
            set 
            {
                // The first assignment marks Period dirty even when it equals 0, so an explicit
                // period is always serialized.
                if (_period != value || !IsPropDirty("Period"))
                {
                    MarkPropDirty("Period");
                }
                _period = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", _period);
            }
        }
    }
}
