using System;

namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get {
				return "SlowStochasticOscillatorIndicator";
			}
		}
		
		public
		SlowStochasticOscillatorIndicatorDescription()
		{
		}

		/// <summary>
		/// Metadata copies the inherited indicator keys first, then adds Period as an int.
		/// </summary>
		int _period;
		[System.Runtime.CompilerServices.ClientName("period")]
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
