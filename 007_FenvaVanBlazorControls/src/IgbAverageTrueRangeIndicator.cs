using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This represents an indicator data strategy that represents the Average True Range (ATR) for a stock technical analysis.
    /// </summary>
    
    public partial class IgbAverageTrueRangeIndicator : IgbStrategyBasedIndicator
    {

        /// <summary>
        /// Returns the control type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AverageTrueRangeIndicator";
            }
        }

        /// <summary>
        /// Load file scripts for all components that have been added to the page.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Registration is skipped when this runtime already has a load request, so each page
            // registers the script once however many indicators it holds.
            if (!IgbAverageTrueRangeIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbAverageTrueRangeIndicatorModule.Register(this.IgBlazor);
            }
        }

        private int _period;

        [Parameter]
        /// <summary>
        /// Gets/Sets the period that should be used to calculate the Average True Range during which it'll use the minimum the low value during the period as well as the maximum high value.
        /// </summary>
        public int Period {
            get
            {
                return _period;
            }
            set
            {
                // The first assignment always marks Period dirty, even if it equals the field. A
                // new indicator given Period 0 still sends 0, and later sets of the same value
                // send nothing new.
                if (_period != value || !this.IsPropDirty("Period")) { 
                    this.MarkPropDirty("Period");
                }
                _period = value;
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
        /// Only dirty settings are written, after the base class has written its own, so Period is
        /// left out until it has been assigned.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Period")) { 
                ser.AddNumberProp("period", _period);
            }
        }
    }
}
