using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
	/// <summary>
	/// Validates signed whole-number text, and can also handle hexadecimal.
	/// </summary>
	public class SignedIntValidator : ValidatorBase<int>
	{
		private bool _hexFlag;

		public override string ValueInputType => "text";

		public override ValidateFilter<int> ValidateFilter { get; init; }

		public SignedIntValidator(int minLength, int maxLength, List<ValueRange<int>> valueRanges, bool hexFlag, bool isRequired)
		{
			ValidateFilter = new ValidateFilter<int>
			{
				MinLength = minLength,
				MaxLength = maxLength,
				IsRequired = isRequired,
				IsSign = true
			};

			ValidateFilter.RangeList.AddRange(valueRanges);
			_hexFlag = hexFlag;
		}

		public override bool ValidateValue(string value, out string validationMessage)
		{
			// 程度、値があるかの確認
			if (!CheckForEmptyRequired(value, ValidateFilter.IsRequired, out validationMessage))
			{
				return false;
			}

			// 最大、最小、値域の確認
			if (!CheckMaxMinValueRange(value, ValidateFilter.MinLength, ValidateFilter.MaxLength, ValidateFilter.RangeList, out validationMessage))
			{
				return false;
			}

			// 桁数が超過か
			if (value.Length > ValidateFilter.MaxLength)
			{
				validationMessage = ResourceJapanese.ValidatorMessageValueIntegetPartLengthTooLong + System.Environment.NewLine
					+ GetInvalidRangeMessage(ValidateFilter.RangeList);

				return false;
			}

			// int変換のための正規表現パターンを取得
			string pattern = GetIntValidationRegex();

			// データが変換不可能か
			if (_hexFlag
				? !int.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _)
				: (!int.TryParse(value, out _) || !Regex.IsMatch(value, pattern)))
			{
				validationMessage = ResourceJapanese.ValidatorMessageInvalidValue;
				return false;
			}

			// 正常
			validationMessage = "";
			return true;
		}
	}
}
