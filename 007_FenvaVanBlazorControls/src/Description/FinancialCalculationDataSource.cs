using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls.Description {
	    /// <summary>
	    /// Description of the inputs to a financial calculation. It derives directly from
	    /// Description, so its metadata table starts empty and not from a base table.
	    /// </summary>
	    [DontHide]
	[DontObfuscate]
	public class FinancialCalculationDataSourceDescription : Description
	{
		/// <summary>
		/// Typical price example: high 12, low 9 and close 10.5 give (12 + 9 + 10.5) / 3 = 10.5.
		/// </summary>
		private CalculatedColumnDescription _typicalColumn;
		/// <summary>
		/// True range example: high 12, low 9 and previous close 13 give the largest of 12 − 9 = 3,
		/// |12 − 13| = 1 and |9 − 13| = 4, which is 4.
		/// </summary>
		private CalculatedColumnDescription _trueRange;
		private CalculatedColumnDescription _trueLow;
		/// <summary>
		/// Integer settings are 0 until assigned. The setters store any value, so zero or negative
		/// periods and counts are not rejected here.
		/// </summary>
		private int _period;
		private int _shortPeriod;
		private int _longPeriod;
		private int _count;
		private int _calculateFrom;
		private int _calculateCount;
		private double _multiplier;
		/// <summary>
		/// MinimumValue and MaximumValue are stored independently. Nothing here requires
		/// MinimumValue ≤ MaximumValue or ties either value to SpecifiesRange.
		/// </summary>
		private double _minimumValue;
		private double _maximumValue;
		private bool _specifiesRange;
		
		/// <summary>
		/// Virtual so a derived description can report its own name. The value here must match the
		/// name used when registering the constructor below.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "FinancialCalculationDataSource";
			}
		}
		
		public FinancialCalculationDataSourceDescription() 
		{
			
		}
		
		  /// <summary>
		  /// An object that represents the typical price of the finance data.
		  /// @remarks
		  /// This is the average of the high, low, and close values.
		  /// </summary>
		[ClientName("typicalColumn")]
		public CalculatedColumnDescription TypicalColumn
		{
			get
			{
				return _typicalColumn;
			}
			set
			{
				_typicalColumn = value;
				this.MarkDirty("TypicalColumn");
			}
		}
		
		  /// <summary>
		  /// An object that represents the true range of the financial data.
		  /// @remarks
		  /// The true range is the largest of the following: the current high value minus the current low value, 
		  /// the absolute value of the current high value minus the previous close value, or 
		  /// the absolute value of the current low value minus the previous close value.
		  /// </summary>
		[ClientName("trueRange")]
		public CalculatedColumnDescription TrueRange
		{
			get
			{
				return _trueRange;
			}
			set
			{
				_trueRange = value;
				this.MarkDirty("TrueRange");
			}
		}
		
		[ClientName("trueLow")]
		public CalculatedColumnDescription TrueLow
		{
			get
			{
				return _trueLow;
			}
			set
			{
				_trueLow = value;
				this.MarkDirty("TrueLow");
			}
		}
		
		/// <summary>
		/// Gets or sets the averaging period for the average true range (ATR) and moving standard deviation (STDEV) values.
		/// </summary>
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
				this.MarkDirty("Period");
			}
		}
		
		/// <summary>
		/// Gets or sets the number of periods for the shorter averaging period for the indicator, typically used in the calculation for the 
		/// moving average convergence-divergence (MACD) indicator.
		/// </summary>
		[ClientName("shortPeriod")]
		public int ShortPeriod
		{
			get
			{
				return _shortPeriod;
			}
			set
			{
				_shortPeriod = value;
				this.MarkDirty("ShortPeriod");
			}
		}
		
		/// <summary>
		/// Gets or sets the number of periods for the longer averaging period for the indicator, typically used in the calculation for the 
		/// moving average convergence-divergence (MACD) indicator.
		/// </summary>
		[ClientName("longPeriod")]
		public int LongPeriod
		{
			get
			{
				return _longPeriod;
			}
			set
			{
				_longPeriod = value;
				this.MarkDirty("LongPeriod");
			}
		}
		
		/// <summary>
		/// Gets or sets the number of periods for the the signal value in the moving average convergence-divergence (MACD) indicator.
		/// </summary>
		[ClientName("count")]
		public int Count
		{
			get
			{
				return _count;
			}
			set
			{
				_count = value;
				this.MarkDirty("Count");
			}
		}
		
		/// <summary>
		/// Gets or sets the starting value of the source list from which to draw the calculation data.
		/// @remarks
		/// CalculateFrom gets or sets the start offset from the beginning of the supporting calculations source 
		/// for this financial calculation from which to apply the historic calculation timespan.
		/// </summary>
		[ClientName("calculateFrom")]
		public int CalculateFrom
		{
			get
			{
				return _calculateFrom;
			}
			set
			{
				_calculateFrom = value;
				this.MarkDirty("CalculateFrom");
			}
		}
		
		  /// <summary>
		  /// An int from which to calculate the end point for the specified calculation.
		  /// @remarks
		  /// The starting value of the calculation is represented by CalculateFrom.
		  /// </summary>
		[ClientName("calculateCount")]
		public int CalculateCount
		{
			get
			{
				return _calculateCount;
			}
			set
			{
				_calculateCount = value;
				this.MarkDirty("CalculateCount");
			}
		}
		
		/// <summary>
		/// Gets or sets the constant multiple used in the calculation.
		/// </summary>
		[ClientName("multiplier")]
		public double Multiplier
		{
			get
			{
				return _multiplier;
			}
			set
			{
				_multiplier = value;
				this.MarkDirty("Multiplier");
			}
		}
		
		/// <summary>
		/// Gets or sets the starting value of the range through which to calculate the price oscillator (PPO) or volume oscillator (PVO) supporting calculations.
		/// </summary>
		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}
		
		/// <summary>
		/// Gets or sets the end limit of the range through which to calculate the price oscillator (PPO) or volume oscillator (PVO) supporting calculations.
		/// </summary>
		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		
		/// <summary>
		/// Gets or sets whether the MinimumValue and MaximumValue specify the range.
		/// </summary>
		[ClientName("specifiesRange")]
		public bool SpecifiesRange
		{
			get
			{
				return _specifiesRange;
			}
			set
			{
				_specifiesRange = value;
				this.MarkDirty("SpecifiesRange");
			}
		}
	}

}

namespace FenvaVan.Blazor.Controls.Description {
	
	public class FinancialCalculationDataSourceDescriptionMetadata {
		
		private static Dictionary<string, string> _metadata;
		
		/// <summary>
		/// Fills the static table once, then registers this type's dependencies only for a context
		/// that has not yet seen the table.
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
			// Needed because TypicalColumn, TrueRange and TrueLow are typed
			// "ExportedType:CalculatedColumn". It runs after MarkSeen, so a registration path that
			// leads back here reaches the HasMetadata check first.
			CalculatedColumnDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["TypicalColumn"] = "ExportedType:CalculatedColumn";
			metadata["TrueRange"] = "ExportedType:CalculatedColumn";
			metadata["TrueLow"] = "ExportedType:CalculatedColumn";
			metadata["Period"] = "Number:int";
			metadata["ShortPeriod"] = "Number:int";
			metadata["LongPeriod"] = "Number:int";
			metadata["Count"] = "Number:int";
			metadata["CalculateFrom"] = "Number:int";
			metadata["CalculateCount"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["SpecifiesRange"] = "Boolean";
		}
		
		/// <summary>
		/// Constructor and table are registered on every call under the same name that Type
		/// returns.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("FinancialCalculationDataSource", () => {
				return new FinancialCalculationDataSourceDescription();
			});
			context.Register("FinancialCalculationDataSource", _metadata);
		}
	}
}
