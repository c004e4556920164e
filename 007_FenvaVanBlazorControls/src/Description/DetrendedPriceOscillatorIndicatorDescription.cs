using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Indicator description that adds only Period; every other setting comes from
    /// StrategyBasedIndicatorDescription.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DetrendedPriceOscillatorIndicatorDescription : global::FenvaVan.Blazor.Controls.Description.StrategyBasedIndicatorDescription
    {
        public override string Type { get { return "DetrendedPriceOscillatorIndicator"; } }
        public DetrendedPriceOscillatorIndicatorDescription(): base()
        {
        }

        /// <summary>
        /// An int, so an unset period reads as 0. It is registered as Number:int.
        /// </summary>
        private int _period;
        [ClientName("period")]
        public int Period 
        { 
            get
            {
                return this._period;
            }
            set
            {
                this._period = value;
                MarkDirty("Period");
            }
        }
    }
}
