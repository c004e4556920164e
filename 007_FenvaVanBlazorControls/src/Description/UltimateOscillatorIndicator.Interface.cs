using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// A resulting indicator based on the ultimate oscillator.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class UltimateOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
        /// <summary>
        /// This type adds no properties. Its metadata is a copy of the strategy-based indicator's,
        /// registered under "UltimateOscillatorIndicator".
        /// </summary>
        public UltimateOscillatorIndicatorDescription() { }
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "UltimateOscillatorIndicator";
    }
}
