using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
	/// <summary>
	/// 文字列入力のバリデータ（必須と文字数を確認する）
	/// </summary>
	public class TextValidator : ValidatorBase<string>
	{
		public override string ValueInputType => "text";

		public override ValidateFilter<string> ValidateFilter { get; init; }

		public TextValidator(int minLength, int maxLength, bool isRequired, bool isSign)
		{
			ValidateFilter = new ValidateFilter<string>
			{
				MinLength = minLength,
				MaxLength = maxLength,
				IsRequired = isRequired,
				IsSign = isSign
			};
		}

		public override bool ValidateValue(string value, out string validationMessage)
		{
			// 値があるかの確認
			if (!CheckForEmptyRequired(value, ValidateFilter.IsRequired, out validationMessage))
			{
				return false;
			}

			// 文字数の確認
			TextLengthValidationResult lengthResult = ValidateTextLength(value, ValidateFilter.MinLength, ValidateFilter.MaxLength);
			if (lengthResult != TextLengthValidationResult.Valid)
			{
				validationMessage = lengthResult == TextLengthValidationResult.TooShort
					? ResourceJapanese.ValidatorMessageTooShortString : ResourceJapanese.ValidatorMessageTooLongString;
				return false;
			}

			validationMessage = string.Empty;
			return true;
		}
	}
}
