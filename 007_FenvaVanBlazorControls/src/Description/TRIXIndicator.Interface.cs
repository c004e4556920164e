using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Step change-oscillator-type discretionary indicator output column based on both the triple moving average and rate-of-change indicators.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class TRIXIndicatorDescription : StrategyBasedIndicatorDescription
	{
        /// <summary>
        /// Gets or sets the number of periods to be used.
        /// </summary>
        private int _period;
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "TRIXIndicator";
        /// <summary>
        /// Its metadata copies the strategy-based indicator keys first and then adds Period, so
        /// Period would overwrite a base key of the same name.
        /// </summary>
        public TRIXIndicatorDescription() { }
        
        /// <summary>
        /// Gets or sets the number of periods to be used.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                // Period is not range-checked, and 0 or negative values are stored and flagged as
                // given.
                MarkDirty("Period");
            }
        }
    }
}
