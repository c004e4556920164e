using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls.Description {
	    /// <summary>
	    /// Groups the helper calculations an indicator can draw on: column-based averages and sums,
	    /// and data-source-based oscillator averages.
	    /// </summary>
	    [DontHide]
	[DontObfuscate]
	public class FinancialCalculationSupportingCalculationsDescription : Description
	{
		/// <summary>
		/// Client names lower only the first letter of the property name, so "EMA" is sent as "eMA"
		/// and "STDEV" as "sTDEV".
		/// </summary>
		private ColumnSupportingCalculationDescription _eMA;
		private ColumnSupportingCalculationDescription _sMA;
		private ColumnSupportingCalculationDescription _sTDEV;
		private ColumnSupportingCalculationDescription _movingSum;
		/// <summary>
		/// PVO example: a short average of 1200 and a long average of 1000 give (1200 − 1000) /
		/// 1000 × 100 = 20 percent. The long average is the divisor.
		/// </summary>
		private DataSourceSupportingCalculationDescription _shortVolumeOscillatorAverage;
		private DataSourceSupportingCalculationDescription _longVolumeOscillatorAverage;
		private DataSourceSupportingCalculationDescription _shortPriceOscillatorAverage;
		private DataSourceSupportingCalculationDescription _longPriceOscillatorAverage;
		/// <summary>
		/// Holds a function reference name, not a delegate. The metadata types it as a MethodRef.
		/// According to its summary, the function guards divisors such as the long average against
		/// zero.
		/// </summary>
		private string _makeSafeRef;
		
		public virtual string Type
		{
			get
			{
				return "FinancialCalculationSupportingCalculations";
			}
		}
		
		public FinancialCalculationSupportingCalculationsDescription() 
		{
			
		}
		
		  /// <summary>
		  /// An object that represents the exponential moving average (EMA).
		  /// </summary>
		[ClientName("eMA")]
		public ColumnSupportingCalculationDescription EMA
		{
			get
			{
				return _eMA;
			}
			set
			{
				_eMA = value;
				this.MarkDirty("EMA");
			}
		}
		
		  /// <summary>
		  /// An object that represents the simple moving average (SMA).
		  /// @remarks
		  /// A simple (or arithmetic) moving average is calculated by adding the price of an instrument over a number of time periods and 
		  /// then dividing the sum by the number of time periods.
		  /// </summary>
		[ClientName("sMA")]
		public ColumnSupportingCalculationDescription SMA
		{
			get
			{
				return _sMA;
			}
			set
			{
				_sMA = value;
				this.MarkDirty("SMA");
			}
		}
		
		  /// <summary>
		  /// An object that represents the moving standard deviation (STDEV).
		  /// </summary>
		[ClientName("sTDEV")]
		public ColumnSupportingCalculationDescription STDEV
		{
			get
			{
				return _sTDEV;
			}
			set
			{
				_sTDEV = value;
				this.MarkDirty("STDEV");
			}
		}
		
		  /// <summary>
		  /// An object that represents the sum of values over a specified period.
		  /// </summary>
		[ClientName("movingSum")]
		public ColumnSupportingCalculationDescription MovingSum
		{
			get
			{
				return _movingSum;
			}
			set
			{
				_movingSum = value;
				this.MarkDirty("MovingSum");
			}
		}
		
		  /// <summary>
		  /// An object that represents the average of the short period volume oscillator (PVO).
		  /// @remarks
		  /// The PVO is used to gauge trend by graphing the difference between a short-term volume moving average (usually 12 days) 
		  /// and a long-term volume moving average (usually 26 days) as a percentage of the longer-term moving average.
		  /// </summary>
		[ClientName("shortVolumeOscillatorAverage")]
		public DataSourceSupportingCalculationDescription ShortVolumeOscillatorAverage
		{
			get
			{
				return _shortVolumeOscillatorAverage;
			}
			set
			{
				_shortVolumeOscillatorAverage = value;
				this.MarkDirty("ShortVolumeOscillatorAverage");
			}
		}
		
		[ClientName("longVolumeOscillatorAverage")]
		public DataSourceSupportingCalculationDescription LongVolumeOscillatorAverage
		{
			get
			{
				return _longVolumeOscillatorAverage;
			}
			set
			{
				_longVolumeOscillatorAverage = value;
				this.MarkDirty("LongVolumeOscillatorAverage");
			}
		}
		
		  /// <summary>
		  /// An object that represents the average of the short period price oscillator (PPO).
		  /// @remarks
		  /// The PPO is used to determine differences between two different moving averages of an instrument's price, each represented over different trailing spans.
		  /// </summary>
		[ClientName("shortPriceOscillatorAverage")]
		public DataSourceSupportingCalculationDescription ShortPriceOscillatorAverage
		{
			get
			{
				return _shortPriceOscillatorAverage;
			}
			set
			{
				_shortPriceOscillatorAverage = value;
				this.MarkDirty("ShortPriceOscillatorAverage");
			}
		}
		
		[ClientName("longPriceOscillatorAverage")]
		public DataSourceSupportingCalculationDescription LongPriceOscillatorAverage
		{
			get
			{
				return _longPriceOscillatorAverage;
			}
			set
			{
				_longPriceOscillatorAverage = value;
				this.MarkDirty("LongPriceOscillatorAverage");
			}
		}
		
		/// <summary>
		/// Gets or sets the reference for the MakeSafe function to protect against zero values being passed in place of denominator values.
		/// </summary>
		[ClientName("makeSafeRef")]
		public string MakeSafeRef
		{
			get
			{
				return _makeSafeRef;
			}
			set
			{
				_makeSafeRef = value;
				this.MarkDirty("MakeSafeRef");
			}
		}
	}

}

namespace FenvaVan.Blazor.Controls.Description {
	
	public class FinancialCalculationSupportingCalculationsDescriptionMetadata {
		
		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// Same pattern as the other metadata classes. The static table is built once, and
		/// dependencies are registered only for a context that has not yet seen it.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			// Both dependency tables are needed. Four properties are ColumnSupportingCalculation
			// and four are DataSourceSupportingCalculation.
			ColumnSupportingCalculationDescriptionMetadata.Register(context);
			DataSourceSupportingCalculationDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["EMA"] = "ExportedType:ColumnSupportingCalculation";
			metadata["SMA"] = "ExportedType:ColumnSupportingCalculation";
			metadata["STDEV"] = "ExportedType:ColumnSupportingCalculation";
			metadata["MovingSum"] = "ExportedType:ColumnSupportingCalculation";
			metadata["ShortVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["LongVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["ShortPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["LongPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
			metadata["MakeSafeRef"] = "(w:MakeSafe,wf:MakeSafe)MethodRef";
		}
		
		/// <summary>
		/// The constructor and table are registered on every call under the name that Type returns.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialCalculationSupportingCalculations", () => {
				return new FinancialCalculationSupportingCalculationsDescription();
			});
			context.Register("FinancialCalculationSupportingCalculations", _metadata);
		}
	}
}
