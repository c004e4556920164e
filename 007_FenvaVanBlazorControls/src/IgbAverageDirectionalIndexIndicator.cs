using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This represents an indicator data strategy that represents the Average Directional Index (ADX) for a stock technical analysis.
    /// </summary>
    
    public partial class IgbAverageDirectionalIndexIndicator : IgbStrategyBasedIndicator
    {

        /// <summary>
        /// Returns the control type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AverageDirectionalIndexIndicator";
            }
        }

        /// <summary>
        /// Load file scripts for all components that have been added to the page.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // A load is registered only if none was requested yet for this runtime, so several
            // indicators on a page do not register the script again.
            if (!IgbAverageDirectionalIndexIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbAverageDirectionalIndexIndicatorModule.Register(this.IgBlazor);
            }
        }

        private int _period;

        [Parameter]
        /// <summary>
        /// Gets/Sets the period that the ADXIndicator should use during calculations.
        /// </summary>
        public int Period {
            get
            {
                return _period;
            }
            set
            {
                // Marks the property dirty on a real change and also on the first assignment of an
                // equal value. Setting Period to 0 on a new indicator is still sent, even though
                // the field already holds 0.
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
        /// The base settings are written first. Period follows only when it is dirty, so a period
        /// never assigned is left to the browser side.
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
