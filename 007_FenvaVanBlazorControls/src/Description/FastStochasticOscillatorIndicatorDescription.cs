using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds Period to the strategy-based indicator settings. Type is overridden, so the
    /// registration name becomes "FastStochasticOscillatorIndicator".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FastStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get
            {
                return "FastStochasticOscillatorIndicator";
            }
        }
        public FastStochasticOscillatorIndicatorDescription()
        {
        }
        /// <summary>
        /// Period defaults to 0, and no range check is applied here.
        /// </summary>
        private int _period;
        [ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
    }
}
