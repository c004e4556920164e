using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class ChaikinVolatilityIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Overrides Type from StrategyBasedIndicatorDescription. Period is stored without checks
        /// and reads 0 until set.
        /// </summary>
        public override string Type
        {
            get { return "ChaikinVolatilityIndicator"; }

        }


        private int _period;

        public ChaikinVolatilityIndicatorDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChaikinVolatilityIndicator}} descrption.
        /// </para>
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get { return _period; }
            set
            {
                _period = value; MarkDirty("Period");
            }
        }

    }
}
