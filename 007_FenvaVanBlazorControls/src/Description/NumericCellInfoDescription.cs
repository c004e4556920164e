using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Describes one numeric grid cell. It adds value and formatting properties to CellInfo, and
	/// each setter marks its property dirty.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class NumericCellInfoDescription : CellInfoDescription
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "NumericCellModel";
		private double _numericValue;
		private bool _hasDecimalValue;
		private string _formatStringOverride;
		/// <summary>
		/// Stored by reference. Editing elements afterwards does not call MarkDirty, so reassign
		/// the array to record a change.
		/// </summary>
		private FormatSpecifierDescription[] _formatSpecifiers;
		private string _formatOverrideRef;
		/// <summary>
		/// Prefix and suffix strings stay null until set.
		/// </summary>
		private string _negativePrefix;
		private string _positivePrefix;
		private string _negativeSuffix;
		private string _positiveSuffix;
		/// <summary>
		/// The digit setters accept any int, including negatives. They do not compare
		/// MinFractionDigits with MaxFractionDigits.
		/// </summary>
		private int _maxFractionDigits;
		private int _minFractionDigits;
		private int _minIntegerDigits;
		private bool _showGroupingSeparator;
		public override string Type { get { return "NumericCellInfo"; } }

		public NumericCellInfoDescription()
		: base()
		{ }

		/// <summary>
		/// NumericValue and HasDecimalValue are set independently. Setting one never updates the
		/// other.
		/// </summary>
		[ClientName("numericValue")]
		public double NumericValue
		{
			get { return _numericValue; }
			set {
				_numericValue = value;
				MarkDirty("NumericValue");
			}
		}

		[ClientName("hasDecimalValue")]
		public bool HasDecimalValue
		{
			get { return _hasDecimalValue; }
			set {
				_hasDecimalValue = value;
				MarkDirty("HasDecimalValue");
			}
		}

		[ClientName("formatStringOverride")]
		public string FormatStringOverride
		{
			get { return _formatStringOverride; }
			set {
				_formatStringOverride = value;
				MarkDirty("FormatStringOverride");
			}
		}

		[ClientName("formatSpecifiers")]
		public FormatSpecifierDescription[] FormatSpecifiers
		{
			get { return _formatSpecifiers; }
			set {
				_formatSpecifiers = value;
				MarkDirty("FormatSpecifiers");
			}
		}

		/// <summary>
		/// The metadata types this as a DataRef. The axis FormatAbbreviatedLabelRef is typed as a
		/// MethodRef instead.
		/// </summary>
		[ClientName("formatOverrideRef")]
		public string FormatOverrideRef
		{
			get { return _formatOverrideRef; }
			set {
				_formatOverrideRef = value;
				MarkDirty("FormatOverrideRef");
			}
		}

		[ClientName("negativePrefix")]
		public string NegativePrefix
		{
			get { return _negativePrefix; }
			set {
				_negativePrefix = value;
				MarkDirty("NegativePrefix");
			}
		}

		[ClientName("positivePrefix")]
		public string PositivePrefix
		{
			get { return _positivePrefix; }
			set {
				_positivePrefix = value;
				MarkDirty("PositivePrefix");
			}
		}

		[ClientName("negativeSuffix")]
		public string NegativeSuffix
		{
			get { return _negativeSuffix; }
			set {
				_negativeSuffix = value;
				MarkDirty("NegativeSuffix");
			}
		}

		[ClientName("positiveSuffix")]
		public string PositiveSuffix
		{
			get { return _positiveSuffix; }
			set {
				_positiveSuffix = value;
				MarkDirty("PositiveSuffix");
			}
		}

		[ClientName("maxFractionDigits")]
		public int MaxFractionDigits
		{
			get { return _maxFractionDigits; }
			set {
				_maxFractionDigits = value;
				MarkDirty("MaxFractionDigits");
			}
		}

		[ClientName("minFractionDigits")]
		public int MinFractionDigits
		{
			get { return _minFractionDigits; }
			set {
				_minFractionDigits = value;
				MarkDirty("MinFractionDigits");
			}
		}

		[ClientName("minIntegerDigits")]
		public int MinIntegerDigits
		{
			get { return _minIntegerDigits; }
			set {
				_minIntegerDigits = value;
				MarkDirty("MinIntegerDigits");
			}
		}

		[ClientName("showGroupingSeparator")]
		public bool ShowGroupingSeparator
		{
			get { return _showGroupingSeparator; }
			set {
				_showGroupingSeparator = value;
				MarkDirty("ShowGroupingSeparator");
			}
		}
	}
}
