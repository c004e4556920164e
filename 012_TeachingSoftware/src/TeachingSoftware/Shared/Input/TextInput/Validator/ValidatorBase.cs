using System.Text.RegularExpressions;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
	/// <summary>
	/// An allowed range of values; a range whose bounds are both default allows any value.
	/// </summary>
	public class ValueRange<TValue> where TValue : IComparable
	{
		public TValue MinValue { get; }

		public TValue MaxValue { get; }

		public ValueRange(TValue minValue, TValue maxValue)
		{
			MinValue = minValue;
			MaxValue = maxValue;
		}

		public bool Contains(TValue value)
		{
			return value.CompareTo(MinValue) >= 0 && value.CompareTo(MaxValue) <= 0;
		}
	}

	/// <summary>
	/// What a validator checks: text length, required, sign and the allowed ranges.
	/// </summary>
	public class ValidateFilter<TValue> where TValue : IComparable
	{
		public int MinLength { get; init; }

		public int MaxLength { get; init; }

		public bool IsRequired { get; init; }

		public bool IsSign { get; init; }

		public List<ValueRange<TValue>> RangeList { get; } = new List<ValueRange<TValue>>();
	}

	public enum TextLengthValidationResult
	{
		Valid,
		TooShort,
		TooLong
	}

	/// <summary>
	/// Checks shared by the input validators.
	/// </summary>
	public abstract class ValidatorBase<TValue> : IValidator where TValue : IComparable
	{
		public virtual string ValueInputType => "text";

		public abstract ValidateFilter<TValue> ValidateFilter { get; init; }

		public abstract bool ValidateValue(string value, out string validationMessage);

		/// <summary>
		/// False (with the message) only when the value is empty and required.
		/// </summary>
		protected bool CheckForEmptyRequired(string value, bool isRequired, out string validationMessage)
		{
			validationMessage = string.Empty;
			if (string.IsNullOrEmpty(value) && isRequired)
			{
				validationMessage = ResourceJapanese.ValidatorMessageEmptyValue;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Length first, then, when the value reads as a number, the ranges.
		/// </summary>
		protected bool CheckMaxMinValueRange(string value, int minLength, int maxLength, List<ValueRange<TValue>> rangeList, out string validationMessage)
		{
			validationMessage = string.Empty;
			TextLengthValidationResult lengthResult = ValidateTextLength(value, minLength, maxLength);
			if (lengthResult != TextLengthValidationResult.Valid)
			{
				validationMessage = (lengthResult == TextLengthValidationResult.TooShort
					? ResourceJapanese.ValidatorMessageTooShortString : ResourceJapanese.ValidatorMessageTooLongString)
					+ Environment.NewLine + GetInvalidRangeMessage(rangeList);
				return false;
			}
			TValue parsed;
			try
			{
				parsed = (TValue)Convert.ChangeType(value, typeof(TValue));
			}
			catch (Exception)
			{
				return true;
			}
			return ValidateValueRange(parsed, rangeList, ref validationMessage);
		}

		/// <summary>
		/// A maximum length of 0 means no limit.
		/// </summary>
		protected TextLengthValidationResult ValidateTextLength(string value, int minLength, int maxLength)
		{
			int length = value?.Length ?? 0;
			if (length < minLength)
			{
				return TextLengthValidationResult.TooShort;
			}
			if (0 < maxLength && maxLength < length)
			{
				return TextLengthValidationResult.TooLong;
			}
			return TextLengthValidationResult.Valid;
		}

		/// <summary>
		/// True when there is no range, or the value is in one of them.
		/// </summary>
		protected bool ValidateValueRange(TValue value, List<ValueRange<TValue>> rangeList, ref string validationMessage)
		{
			if (rangeList.Count == 0 || rangeList.Any(range => IsUnbounded(range) || range.Contains(value)))
			{
				return true;
			}
			validationMessage = GetInvalidRangeMessage(rangeList);
			return false;
		}

		/// <summary>
		/// The allowed ranges as text, e.g. "-10 ~ 10, 20 ~ 30".
		/// </summary>
		protected string GetInvalidRangeMessage(List<ValueRange<TValue>> rangeList)
		{
			return string.Join(ResourceNotLanguage.Comma + ResourceNotLanguage.HalfSpace,
				rangeList.Where(range => !IsUnbounded(range)).Select(range => $"{range.MinValue} ~ {range.MaxValue}"));
		}

		protected string GetIntValidationRegex()
		{
			return ValidateFilter.IsSign ? "^-?[0-9]+$" : "^[0-9]+$";
		}

		private static bool IsUnbounded(ValueRange<TValue> range)
		{
			return Equals(range.MinValue, default(TValue)) && Equals(range.MaxValue, default(TValue));
		}
	}
}
