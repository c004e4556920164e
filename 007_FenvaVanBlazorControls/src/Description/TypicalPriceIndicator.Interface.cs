using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Polyline-type discretionary indicator output column that tracks the average price of a day.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class TypicalPriceIndicatorDescription : StrategyBasedIndicatorDescription
	{
        /// <summary>
        /// This type has no properties of its own. Its metadata is exactly the strategy-based
        /// indicator's, and only Type and the registered name set it apart.
        /// </summary>
        public TypicalPriceIndicatorDescription() { }
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "TypicalPriceIndicator";
    }
}
