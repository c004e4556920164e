using System.Collections.Generic;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
	/// <summary>
	/// Checks typed decimal text against length, decimal-place count and allowed ranges.
	/// </summary>
	public class DecimalValidator : ValidatorBase<decimal>
	{
		/// <summary>
		/// 小数部の桁数
		/// </summary>
		private int? _decimalPlaces;

		public DecimalValidator(int minLength, int maxLength, List<ValueRange<decimal>> valueRanges, bool isRequired)
			: this(minLength, maxLength, valueRanges, null, isRequired) { }

		/// <summary>
		/// Values are treated as signed unless told otherwise.
		/// </summary>
		public DecimalValidator(int minLength, int maxLength, List<ValueRange<decimal>> valueRanges, int? decimalPlaces, bool isRequired)
			: this(minLength, maxLength, valueRanges, decimalPlaces, true, isRequired) { }

		public DecimalValidator(int minLength, int maxLength, List<ValueRange<decimal>> valueRanges, int? decimalPlaces, bool isSigned, bool isRequired)
		{
			ValidateFilter = new ValidateFilter<decimal>
			{
				MinLength = minLength,
				MaxLength = maxLength,
				IsRequired = isRequired,
				IsSign = isSigned
			};

			ValidateFilter.RangeList.AddRange(valueRanges);
			_decimalPlaces = decimalPlaces;
		}

		public override bool ValidateValue(string value, out string validationMessage)
		{
			// 値が空の場合
			if (string.IsNullOrEmpty(value))
			{
				// 必須設定の場合
				if (ValidateFilter.IsRequired)
				{
					// Empty input passes when the value is optional, so the checks below never see
					// an empty string.
					validationMessage = ResourceJapanese.ValidatorMessageEmptyValue;
					return false;
				}
				else
				{
					validationMessage = "";
					return true;
				}
			}

			// 小数部の長さチェック
			if (_decimalPlaces != null)
			{
				// Splits on the period resource, so the input must use that character as its
				// decimal separator.
				string[] splitValue = value.Split(ResourceNotLanguage.Period); // xx.xとなっているので小数点前後に分割

				// 小数部の長さが定義より多い場合
				if (splitValue.Length > 1 && splitValue[1].Length > _decimalPlaces)
				{
					validationMessage = string.Format(ResourceJapanese.MessageNumberOfDecimalPlacesAllowed, (int)_decimalPlaces);
					return false;
				}
			}

			// 文字列長のチェック
			TextLengthValidationResult textLengthValidResult = ValidateTextLength(value, ValidateFilter.MinLength, ValidateFilter.MaxLength);

			if (textLengthValidResult == TextLengthValidationResult.TooShort)
			{
				validationMessage = ResourceJapanese.ValidatorMessageTooShortString + System.Environment.NewLine
					+ GetInvalidRangeMessage(ValidateFilter.RangeList);

				return false;
			}
			else if (textLengthValidResult == TextLengthValidationResult.TooLong)
			{
				validationMessage = ResourceJapanese.ValidatorMessageValueIntegetPartLengthTooLong + System.Environment.NewLine
					+ GetInvalidRangeMessage(ValidateFilter.RangeList);

				return false;
			}

			// decimalに変換可能かのチェック
			if (!decimal.TryParse(value, out var result))
			{
				validationMessage = ResourceJapanese.ValidatorMessageInvalidValue;
				return false;
			}

			// 値域のチェック
			validationMessage = string.Empty;

			// On failure, the range check writes the message itself.
			if (!ValidateValueRange(result, ValidateFilter.RangeList, ref validationMessage))
			{
				return false;
			}

			validationMessage = "";
			return true;
		}

		public override ValidateFilter<decimal> ValidateFilter { get; init; }
	}
}
