using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
	/// <summary>
	/// Accepts "true" or "false", case-insensitively, as bool.TryParse does.
	/// </summary>
	public class BoolValidator : ValidatorBase<bool>
	{
		public override string ValueInputType => "flag";

		public override ValidateFilter<bool> ValidateFilter { get; init; }

		public BoolValidator(bool isRequired)
		{
			ValidateFilter = new ValidateFilter<bool>
			{
				IsRequired = isRequired
			};
		}

		public override bool ValidateValue(string value, out string validationMessage)
		{
			// 値が空の場合
			if (string.IsNullOrEmpty(value))
			{
				// 必須設定の場合
				if (ValidateFilter.IsRequired)
				{
					// Empty input fails only when the value is required.
					validationMessage = ResourceJapanese.ValidatorMessageEmptyValue;
					return false;
				}
				else
				{
					validationMessage = "";
					return true;
				}
			}

			// trueまたはfalseのチェック
			if (!bool.TryParse(value, out var _))
			{
				validationMessage = ResourceJapanese.ValidatorMessageInvalidValue;
				return false;
			}

			validationMessage = "";
			return true;
		}
	}
}
