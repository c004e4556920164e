using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Standard deviation indicator. It adds Period to the strategy-based indicator.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class StandardDeviationIndicatorDescription : StrategyBasedIndicatorDescription {
        private int _period;

        public override string Type { get { return "StandardDeviationIndicator"; } }
        
        /// <summary>
        /// Starts at 0 until set. No range check is made here.
        /// </summary>
        [ClientName("period")]
        public int Period {
            get {
                return _period;
            }
            set {
                _period = value;
                MarkDirty("Period");
            }
        }
    }
}
