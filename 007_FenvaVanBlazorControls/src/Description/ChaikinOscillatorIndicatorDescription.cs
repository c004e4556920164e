using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Overrides Type from StrategyBasedIndicatorDescription. Both periods are plain ints stored
    /// without checks, and each reads 0 until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ChaikinOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get { return "ChaikinOscillatorIndicator"; }

        }


        private int _shortPeriod;

        private int _longPeriod;

        public ChaikinOscillatorIndicatorDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChaikinOscillatorIndicator}} descrption.
        /// </para>
        /// </summary>
        [ClientName("shortPeriod")]
        public int ShortPeriod
        {
            get { return _shortPeriod; }
            set
            {
                // Marks the property dirty under its C# name, which is the key in the metadata
                // dictionary.
                _shortPeriod = value; MarkDirty("ShortPeriod");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChaikinOscillatorIndicator}} descrption.
        /// </para>
        /// </summary>
        [ClientName("longPeriod")]
        public int LongPeriod
        {
            get { return _longPeriod; }
            set
            {
                _longPeriod = value; MarkDirty("LongPeriod");
            }
        }

    }
}
