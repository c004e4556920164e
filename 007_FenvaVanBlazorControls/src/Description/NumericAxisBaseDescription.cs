using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract base for numeric axis descriptions. Every setter stores the value and then calls
	/// MarkDirty with the property name. There is no equality check, so assigning the current value
	/// still marks the property dirty.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class NumericAxisBaseDescription : AxisDescription
	{
		/// <summary>
		/// Holds an AxisRangeBufferMode member name as a string. The metadata lists Auto, Series,
		/// SeriesMinimum, SeriesMaximum and None, and nothing here rejects other text.
		/// </summary>
		private string _autoRangeBufferMode;
		/// <summary>
		/// Numeric fields start at 0 and booleans at false. No flag in this class separates an
		/// explicit 0 from a value never set.
		/// </summary>
		private double _minimumValue;
		private double _actualMinimumValue;
		private double _actualVisibleMinimumValue;
		private double _maximumValue;
		private double _actualMaximumValue;
		private double _actualVisibleMaximumValue;
		private double _interval;
		private double _actualInterval;
		private int _actualMaxPrecision;
		private int _maxPrecision;
		private bool _shouldApplyMaxPrecisionWhenZoomed;
		private double _minorInterval;
		private double _actualMinorInterval;
		private double _referenceValue;
		private bool _isLogarithmic;
		private bool _actualIsLogarithmic;
		private bool _favorLabellingScaleEnd;
		private int _logarithmBase;
		private double _companionAxisInterval;
		private double _companionAxisMinorInterval;
		private double _companionAxisMinimumValue;
		private double _companionAxisMaximumValue;
		private bool _companionAxisIsLogarithmic;
		private int _companionAxisLogarithmBase;
		private string _formatAbbreviatedLabelRef;
		private string _abbreviatedLabelFormat;
		private FormatSpecifierDescription[] _abbreviatedLabelFormatSpecifiers;
		private bool _isFormattingAbbreviatedLargeNumber;
		private bool _abbreviateLargeNumbers;
		/// <summary>
		/// These backing fields drop the "Ref" suffix of their properties, but MarkDirty receives
		/// the full property name with "Ref".
		/// </summary>
		private string _ActualMinimumValueChange;
		private string _ActualMaximumValueChange;
		private string _ActualIntervalChange;
		private string _ActualMinorIntervalChange;
		public override string Type { get { return "NumericAxisBase"; } }

		public NumericAxisBaseDescription()
		: base()
		{ }

		/// <summary>
		/// ClientName supplies the camelCase name used on the client. MarkDirty and the metadata
		/// keys use the PascalCase name, and the two must stay paired.
		/// </summary>
		[ClientName("autoRangeBufferMode")]
		public string AutoRangeBufferMode
		{
			get { return _autoRangeBufferMode; }
			set {
				_autoRangeBufferMode = value;
				MarkDirty("AutoRangeBufferMode");
			}
		}

		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get { return _minimumValue; }
			set {
				_minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}

		[ClientName("actualMinimumValue")]
		public double ActualMinimumValue
		{
			get { return _actualMinimumValue; }
			set {
				_actualMinimumValue = value;
				MarkDirty("ActualMinimumValue");
			}
		}

		[ClientName("actualVisibleMinimumValue")]
		public double ActualVisibleMinimumValue
		{
			get { return _actualVisibleMinimumValue; }
			set {
				_actualVisibleMinimumValue = value;
				MarkDirty("ActualVisibleMinimumValue");
			}
		}

		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get { return _maximumValue; }
			set {
				_maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}

		[ClientName("actualMaximumValue")]
		public double ActualMaximumValue
		{
			get { return _actualMaximumValue; }
			set {
				_actualMaximumValue = value;
				MarkDirty("ActualMaximumValue");
			}
		}

		[ClientName("actualVisibleMaximumValue")]
		public double ActualVisibleMaximumValue
		{
			get { return _actualVisibleMaximumValue; }
			set {
				_actualVisibleMaximumValue = value;
				MarkDirty("ActualVisibleMaximumValue");
			}
		}

		[ClientName("interval")]
		public double Interval
		{
			get { return _interval; }
			set {
				_interval = value;
				MarkDirty("Interval");
			}
		}

		[ClientName("actualInterval")]
		public double ActualInterval
		{
			get { return _actualInterval; }
			set {
				_actualInterval = value;
				MarkDirty("ActualInterval");
			}
		}

		[ClientName("actualMaxPrecision")]
		public int ActualMaxPrecision
		{
			get { return _actualMaxPrecision; }
			set {
				_actualMaxPrecision = value;
				MarkDirty("ActualMaxPrecision");
			}
		}

		[ClientName("maxPrecision")]
		public int MaxPrecision
		{
			get { return _maxPrecision; }
			set {
				_maxPrecision = value;
				MarkDirty("MaxPrecision");
			}
		}

		[ClientName("shouldApplyMaxPrecisionWhenZoomed")]
		public bool ShouldApplyMaxPrecisionWhenZoomed
		{
			get { return _shouldApplyMaxPrecisionWhenZoomed; }
			set {
				_shouldApplyMaxPrecisionWhenZoomed = value;
				MarkDirty("ShouldApplyMaxPrecisionWhenZoomed");
			}
		}

		[ClientName("minorInterval")]
		public double MinorInterval
		{
			get { return _minorInterval; }
			set {
				_minorInterval = value;
				MarkDirty("MinorInterval");
			}
		}

		[ClientName("actualMinorInterval")]
		public double ActualMinorInterval
		{
			get { return _actualMinorInterval; }
			set {
				_actualMinorInterval = value;
				MarkDirty("ActualMinorInterval");
			}
		}

		[ClientName("referenceValue")]
		public double ReferenceValue
		{
			get { return _referenceValue; }
			set {
				_referenceValue = value;
				MarkDirty("ReferenceValue");
			}
		}

		[ClientName("isLogarithmic")]
		public bool IsLogarithmic
		{
			get { return _isLogarithmic; }
			set {
				_isLogarithmic = value;
				MarkDirty("IsLogarithmic");
			}
		}

		[ClientName("actualIsLogarithmic")]
		public bool ActualIsLogarithmic
		{
			get { return _actualIsLogarithmic; }
			set {
				_actualIsLogarithmic = value;
				MarkDirty("ActualIsLogarithmic");
			}
		}

		[ClientName("favorLabellingScaleEnd")]
		public bool FavorLabellingScaleEnd
		{
			get { return _favorLabellingScaleEnd; }
			set {
				_favorLabellingScaleEnd = value;
				MarkDirty("FavorLabellingScaleEnd");
			}
		}

		/// <summary>
		/// Accepts any int, including 0 and negatives. No range check is made here.
		/// </summary>
		[ClientName("logarithmBase")]
		public int LogarithmBase
		{
			get { return _logarithmBase; }
			set {
				_logarithmBase = value;
				MarkDirty("LogarithmBase");
			}
		}

		/// <summary>
		/// Companion axis values are independent properties. Setting one does not update or
		/// validate the others.
		/// </summary>
		[ClientName("companionAxisInterval")]
		public double CompanionAxisInterval
		{
			get { return _companionAxisInterval; }
			set {
				_companionAxisInterval = value;
				MarkDirty("CompanionAxisInterval");
			}
		}

		[ClientName("companionAxisMinorInterval")]
		public double CompanionAxisMinorInterval
		{
			get { return _companionAxisMinorInterval; }
			set {
				_companionAxisMinorInterval = value;
				MarkDirty("CompanionAxisMinorInterval");
			}
		}

		[ClientName("companionAxisMinimumValue")]
		public double CompanionAxisMinimumValue
		{
			get { return _companionAxisMinimumValue; }
			set {
				_companionAxisMinimumValue = value;
				MarkDirty("CompanionAxisMinimumValue");
			}
		}

		[ClientName("companionAxisMaximumValue")]
		public double CompanionAxisMaximumValue
		{
			get { return _companionAxisMaximumValue; }
			set {
				_companionAxisMaximumValue = value;
				MarkDirty("CompanionAxisMaximumValue");
			}
		}

		[ClientName("companionAxisIsLogarithmic")]
		public bool CompanionAxisIsLogarithmic
		{
			get { return _companionAxisIsLogarithmic; }
			set {
				_companionAxisIsLogarithmic = value;
				MarkDirty("CompanionAxisIsLogarithmic");
			}
		}

		[ClientName("companionAxisLogarithmBase")]
		public int CompanionAxisLogarithmBase
		{
			get { return _companionAxisLogarithmBase; }
			set {
				_companionAxisLogarithmBase = value;
				MarkDirty("CompanionAxisLogarithmBase");
			}
		}

		[ClientName("formatAbbreviatedLabelRef")]
		public string FormatAbbreviatedLabelRef
		{
			get { return _formatAbbreviatedLabelRef; }
			set {
				_formatAbbreviatedLabelRef = value;
				MarkDirty("FormatAbbreviatedLabelRef");
			}
		}

		[ClientName("abbreviatedLabelFormat")]
		public string AbbreviatedLabelFormat
		{
			get { return _abbreviatedLabelFormat; }
			set {
				_abbreviatedLabelFormat = value;
				MarkDirty("AbbreviatedLabelFormat");
			}
		}

		/// <summary>
		/// The array is stored by reference. Changing its elements later does not call MarkDirty,
		/// so assign a new array to record a change. Null is accepted.
		/// </summary>
		[ClientName("abbreviatedLabelFormatSpecifiers")]
		public FormatSpecifierDescription[] AbbreviatedLabelFormatSpecifiers
		{
			get { return _abbreviatedLabelFormatSpecifiers; }
			set {
				_abbreviatedLabelFormatSpecifiers = value;
				MarkDirty("AbbreviatedLabelFormatSpecifiers");
			}
		}

		[ClientName("isFormattingAbbreviatedLargeNumber")]
		public bool IsFormattingAbbreviatedLargeNumber
		{
			get { return _isFormattingAbbreviatedLargeNumber; }
			set {
				_isFormattingAbbreviatedLargeNumber = value;
				MarkDirty("IsFormattingAbbreviatedLargeNumber");
			}
		}

		[ClientName("abbreviateLargeNumbers")]
		public bool AbbreviateLargeNumbers
		{
			get { return _abbreviateLargeNumbers; }
			set {
				_abbreviateLargeNumbers = value;
				MarkDirty("AbbreviateLargeNumbers");
			}
		}

		/// <summary>
		/// The metadata types this as an EventRef to the client event actualMinimumValueChange. The
		/// string is stored and marked dirty like any other property.
		/// </summary>
		[ClientName("actualMinimumValueChangeRef")]
		[NativeProperty()]
		public string ActualMinimumValueChangeRef
		{
			get { return _ActualMinimumValueChange; }
			set {
				_ActualMinimumValueChange = value;
				MarkDirty("ActualMinimumValueChangeRef");
			}
		}

		[ClientName("actualMaximumValueChangeRef")]
		[NativeProperty()]
		public string ActualMaximumValueChangeRef
		{
			get { return _ActualMaximumValueChange; }
			set {
				_ActualMaximumValueChange = value;
				MarkDirty("ActualMaximumValueChangeRef");
			}
		}

		[ClientName("actualIntervalChangeRef")]
		[NativeProperty()]
		public string ActualIntervalChangeRef
		{
			get { return _ActualIntervalChange; }
			set {
				_ActualIntervalChange = value;
				MarkDirty("ActualIntervalChangeRef");
			}
		}

		[ClientName("actualMinorIntervalChangeRef")]
		[NativeProperty()]
		public string ActualMinorIntervalChangeRef
		{
			get { return _ActualMinorIntervalChange; }
			set {
				_ActualMinorIntervalChange = value;
				MarkDirty("ActualMinorIntervalChangeRef");
			}
		}
	}
}
